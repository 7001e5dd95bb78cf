/*
 * Holds an avatar record with two unsigned IDs and a list of skill IDs, and converts it to and
 * from the protocol buffers wire format by hand. Writing goes through Serialize, which
 * SerializeToBytes and SerializeLengthDelimited wrap. Reading has three loop variants that differ
 * only in where they stop: at end of stream, after a varint length prefix, or after a given byte
 * count. Each loop matches the single-byte keys 8, 16 and 24 and hands any other key to
 * ProtocolParser to be skipped, so unknown fields are tolerated.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    public class AvatarSystem
    {
        /// <summary>
        /// The list is created before Clear so that Clear empties it rather than finding it null; a
        /// new instance starts with zero IDs and an empty list.
        /// </summary>
        public AvatarSystem()
        {
            SkillID = new List<uint>();
            this.Clear();
        }
        #region Properties

        public uint AvatarID { get; set; }

        public uint Weapon { get; set; }

        /// <summary>
        /// Field 3 is repeated: each entry is written and read as its own key-value pair, so order
        /// is kept and duplicates stay.
        /// </summary>
        public List<uint> SkillID { get; set; }

        /// <summary>
        /// Resets the values to defaults but keeps the same list object, so anyone holding a
        /// reference to SkillID sees it emptied.
        /// </summary>
        public void Clear()
        {
            AvatarID = default(uint);
            Weapon = default(uint);
            if (SkillID != null)
            {
                SkillID.Clear();
            }
        }
        #endregion

        #region Deserialize
        /// <summary>
        /// 反序列化
        /// </summary>
        public static AvatarSystem Deserialize(Stream stream)
        {
            AvatarSystem instance = new AvatarSystem();
            Deserialize(stream, instance);
            return instance;
        }

        public static AvatarSystem DeserializeLengthDelimited(Stream stream)
        {
            AvatarSystem instance = new AvatarSystem();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static AvatarSystem DeserializeLength(Stream stream, int length)
        {
            AvatarSystem instance = new AvatarSystem();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static AvatarSystem Deserialize(byte[] buffer)
        {
            AvatarSystem instance = new AvatarSystem();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static AvatarSystem Deserialize(byte[] buffer, AvatarSystem instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte returns -1, so the message must fill the rest of the stream. The
        /// instance is not cleared first: scalar fields are overwritten only when present, and
        /// skill entries are appended to any already in the list.
        /// </summary>
        public static AvatarSystem Deserialize(Stream stream, AvatarSystem instance)
        {
            if (instance.SkillID == null)
            {
                instance.SkillID = new List<uint>();
            }
            while (true)
            {
                int i = stream.ReadByte();
                if (i == -1)
                {
                    break;
                }
                // A key byte is the field number shifted left by 3, plus the wire type, which is 0
                // for a varint: 8 is field 1, 16 is field 2 and 24 is field 3.
                switch (i)
                {
                    case 8:
                        instance.AvatarID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Weapon = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.SkillID.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                }
                // Any other byte is treated as the start of a key, which ReadKey may extend over
                // further bytes. Field 0 cannot occur in valid data, so it means the reader is out
                // of step with the stream.
                var key = ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static AvatarSystem DeserializeLengthDelimited(Stream stream, AvatarSystem instance)
        {
            if (instance.SkillID == null)
            {
                instance.SkillID = new List<uint>();
            }
            // The prefix counts only the body bytes after itself, so the end is measured from the
            // position after reading it. For example, a prefix of 4 read at position 0 leaves
            // Position at 1 and gives an end of 5. The stream must report Position.
            long pos = (long)ProtocolParser.ReadUInt32(stream);
            pos += stream.Position;
            while (true)
            {
                if (stream.Position == pos)
                {
                    break;
                }
                // A value that straddles the end leaves Position beyond pos, and it is rejected
                // rather than kept.
                if (stream.Position > pos)
                {
                    throw new ProtocolBufferException("Read past max limit");
                }
                int num = stream.ReadByte();
                // Running out of data before the computed end is an error here, unlike in the
                // plain Deserialize.
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num)
                {
                    case 8:
                        instance.AvatarID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Weapon = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.SkillID.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static AvatarSystem DeserializeLength(Stream stream, int length, AvatarSystem instance)
        {
            if (instance.SkillID == null)
            {
                instance.SkillID = new List<uint>();
            }
            // The caller supplies the byte count; the same end checks as in the prefixed variant
            // apply, but nothing is read to find the end.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    throw new ProtocolBufferException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num)
                {
                    case 8:
                        instance.AvatarID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.Weapon = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.SkillID.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        #endregion

        #region Serialize
        /// <summary>
        /// A ThreadStatic field initializer runs only on the first thread that touches the class.
        /// Other threads see null until the check in Serialize creates their own stack.
        /// </summary>
        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static void Serialize(Stream stream, AvatarSystem instance)
        {
            if (stack == null)
                stack = new ThreadUnsafeStack();
            MemoryStream rentedStream = stack.Pop();

            // Both scalar fields are always written, even when zero. Example: AvatarID 5, Weapon 0
            // and SkillID [300] give the bytes 08 05 10 00 18 AC 02, where 300 is written as the
            // varint AC 02.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.AvatarID);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.Weapon);

            if (instance.SkillID != null)
            {
                foreach (uint current in instance.SkillID)
                {
                    stream.WriteByte(24);
                    ProtocolParser.WriteUInt32(stream, current);
                }
            }
            stack.Push(rentedStream);
        }

        /// <summary>
        /// 序列化
        /// </summary>
        public static byte[] SerializeToBytes(AvatarSystem instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the body length as a varint, then the body. The body is serialized to a temporary
        /// array first because its length must be known before any of it is written. This is the
        /// format DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, AvatarSystem instance)
        {
            var data = SerializeToBytes(instance);

            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        #endregion
    }
}
