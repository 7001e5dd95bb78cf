/*
 * Holds one mount skill entry of three unsigned fields and reads and writes it as a protocol
 * buffer message. AcquireMountData embeds it as a repeated length-delimited field and reuses
 * instances through its pool. The fields are SkillIndex (field 1, tag 8), SkillLevel (field 2, tag
 * 16) and ID (field 3, tag 24), all varints. Decoding skips unrecognized tags and overwrites only
 * the fields that appear. Encoding writes all three fields.
 */
#pragma warning disable 1591, 0612
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    public class MountSkillData
    {
        /// <summary>
        /// Zeroes the fields through Clear, so a new object is in the same state as a pooled object
        /// after Clear.
        /// </summary>
        public MountSkillData()
        {
            Clear();
        }

        public uint SkillIndex { get; set; }

        public uint SkillLevel { get; set; }

        public uint ID { get; set; }

        /// <summary>
        /// Zeroing all three fields returns the object to the state a message with no fields
        /// decodes to.
        /// </summary>
        public void Clear()
        {
            this.SkillIndex = (uint) 0;
            this.SkillLevel = (uint) 0;
            this.ID = (uint) 0;
        }

        /// <summary>
        /// Thread-static, so on threads other than the one that ran the type's initializer this
        /// field starts null, and Serialize creates it there.
        /// </summary>
        [ThreadStatic] private static MemoryStreamStack stack = new ThreadUnsafeStack();

        /// <summary>
        /// Reads until end of stream, with no length prefix.
        /// </summary>
        public static MountSkillData Deserialize(Stream stream)
        {
            MountSkillData instance = new MountSkillData();
            Deserialize(stream, instance);
            return instance;
        }

        public static MountSkillData DeserializeLengthDelimited(Stream stream)
        {
            MountSkillData instance = new MountSkillData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static MountSkillData DeserializeLength(Stream stream, int length)
        {
            MountSkillData instance = new MountSkillData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static MountSkillData Deserialize(byte[] buffer)
        {
            MountSkillData instance = new MountSkillData();
            using (MemoryStream ms = new MemoryStream(buffer)) Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance, so fields missing from the buffer keep their previous
        /// values. Call Clear first when reusing an instance.
        /// </summary>
        public static MountSkillData Deserialize(byte[] buffer, MountSkillData instance)
        {
            using (var ms = new MemoryStream(buffer)) Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reaching end of stream at a tag boundary ends the message normally.
        /// </summary>
        public static MountSkillData Deserialize(Stream stream, MountSkillData instance)
        {
            while (true)
            {
                int n = stream.ReadByte();
                if (n == -1) break;
                switch (n)
                {
                    case 8:
                        instance.SkillIndex = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.SkillLevel = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.ID = ProtocolParser.ReadUInt32(stream);
                        continue;
                }

                // Tags not in the switch are decoded in full and their values skipped according to
                // wire type. Field number 0 is rejected.
                var key = ProtocolParser.ReadKey((byte) n, stream);
                var field = key.Field;
                if (field == 0) throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        /// <summary>
        /// The varint prefix gives the byte length, and the limit is the absolute end position, so
        /// the stream must report Position. For example, a prefix of 6 that ends at position 20
        /// gives a limit of 26.
        /// </summary>
        public static MountSkillData DeserializeLengthDelimited(Stream stream, MountSkillData instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Overshooting the limit means a value ran across the message boundary.
                    if (stream.Position == limit) break;
                    else throw new ProtocolBufferException("Read past max limit");
                }

                int n = stream.ReadByte();
                // Running out of data before the limit is an error here.
                if (n == -1) throw new EndOfStreamException();
                switch (n)
                {
                    case 8:
                        instance.SkillIndex = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.SkillLevel = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.ID = ProtocolParser.ReadUInt32(stream);
                        continue;
                }

                var key = ProtocolParser.ReadKey((byte) n, stream);
                var field = key.Field;
                if (field == 0) throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        /// <summary>
        /// Like DeserializeLengthDelimited, but the length is passed in instead of read from the
        /// stream.
        /// </summary>
        public static MountSkillData DeserializeLength(Stream stream, int length, MountSkillData instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit) break;
                    else throw new ProtocolBufferException("Read past max limit");
                }

                int n = stream.ReadByte();
                if (n == -1) throw new EndOfStreamException();
                switch (n)
                {
                    case 8:
                        instance.SkillIndex = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.SkillLevel = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.ID = ProtocolParser.ReadUInt32(stream);
                        continue;
                }

                var key = ProtocolParser.ReadKey((byte) n, stream);
                var field = key.Field;
                if (field == 0) throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        /// <summary>
        /// Writes all three fields in field-number order, even when they are zero. A cleared object
        /// encodes to 08 00 10 00 18 00, which is six bytes.
        /// </summary>
        public static void Serialize(Stream stream, MountSkillData instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            var msField = stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, (uint) instance.SkillIndex);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, (uint) instance.SkillLevel);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, (uint) instance.ID);
            stack.Push(msField);
        }

        public static byte[] SerializeToBytes(MountSkillData instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the encoded bytes with their count as a varint. The cleared example above is
        /// written as 06 followed by the six bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, MountSkillData instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
