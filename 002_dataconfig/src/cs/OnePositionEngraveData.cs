/*
 * Holds three unsigned numbers, PositionID, StarNum and Blessvalue, as protobuf fields 1, 2 and 3
 * with varint encoding, and reads and writes them in that wire format. The static Deserialize
 * overloads create or fill an instance and pass it to one of three read loops. The loops differ
 * only in where they stop: at end of stream, at a length read from the stream, or at a length the
 * caller gives. Serialize always writes all three fields, even when a value is zero, and the
 * byte-array and length-delimited helpers build on it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    public class OnePositionEngraveData
    {
        /// <summary>
        /// Starts with every field at zero, and fields missing from the input stay zero.
        /// </summary>
        public OnePositionEngraveData() {
            Clear();
        }

        public uint PositionID { get; set; }

        public uint StarNum { get; set; }

        public uint Blessvalue { get; set; }

        /// <summary>
        /// Resets an instance before reuse. The Deserialize methods only overwrite fields that
        /// appear in the input, so without this step stale values survive.
        /// </summary>
        public void Clear()
        {
            PositionID = 0;
            StarNum = 0;
            Blessvalue = 0;
        }

        public static OnePositionEngraveData Deserialize(Stream stream)
        {
            OnePositionEngraveData instance = new OnePositionEngraveData();
            Deserialize(stream, instance);
            return instance;
        }

        public static OnePositionEngraveData DeserializeLengthDelimited(Stream stream)
        {
            OnePositionEngraveData instance = new OnePositionEngraveData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static OnePositionEngraveData DeserializeLength(Stream stream, int length)
        {
            OnePositionEngraveData instance = new OnePositionEngraveData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static OnePositionEngraveData Deserialize(byte[] buffer)
        {
            OnePositionEngraveData instance = new OnePositionEngraveData();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static OnePositionEngraveData Deserialize(byte[] buffer, OnePositionEngraveData instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until end of stream. Key bytes 8, 16 and 24 are fields 1, 2 and 3 with wire type 0
        /// (varint); for example, 16 = (2 &lt;&lt; 3) | 0. If a field appears twice, the later
        /// value wins.
        /// </summary>
        public static OnePositionEngraveData Deserialize(Stream stream, OnePositionEngraveData instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    case 8:
                        instance.PositionID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.StarNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Blessvalue = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                // Keys not in the switch, including multi-byte keys and other wire types, are
                // decoded here and their values skipped, so unknown fields do not stop parsing.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static OnePositionEngraveData DeserializeLengthDelimited(Stream stream, OnePositionEngraveData instance)
        {
            // The varint length prefix bounds the read, and the loop ends only when Position
            // reaches that end exactly.
            long pos = (long)ProtocolParser.ReadUInt32(stream);
            pos += stream.Position;
            while (true)
            {
                if (stream.Position >= pos)
                {
                    if (stream.Position == pos)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Input that ends before the declared length is reported as EndOfStreamException
                // rather than read as a short message.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.PositionID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.StarNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Blessvalue = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static OnePositionEngraveData DeserializeLength(Stream stream, int length, OnePositionEngraveData instance)
        {
            // The caller gives the body length. Example: length 6 from Position 10 stops at 16,
            // and a read that ends at 17 throws.
            long endPosition = (long)length + stream.Position;
            while (true)
            {
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.PositionID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.StarNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Blessvalue = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Holds this thread's scratch streams. Threads other than the first see null here, hence
        /// the check in Serialize.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();

        /// <summary>
        /// Writes all three fields as tag then varint, with no check for zero. With every value
        /// zero the output is 08 00 10 00 18 00, six bytes.
        /// </summary>
        public static void Serialize(Stream stream, OnePositionEngraveData instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            var ms = stack.Pop();
            stream.WriteByte(0x8);
            ProtocolParser.WriteUInt32(stream, instance.PositionID);
            stream.WriteByte(0x10);
            ProtocolParser.WriteUInt32(stream, instance.StarNum);
            stream.WriteByte(0x18);
            ProtocolParser.WriteUInt32(stream, instance.Blessvalue);
            stack.Push(ms);
        }

        /// <summary>
        /// Serializes into a throwaway MemoryStream and returns its contents as a new array.
        /// </summary>
        public static byte[] SerializeToBytes(OnePositionEngraveData instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the body length as a varint before the body. For the all-zero example the prefix
        /// is 0x06, giving seven bytes in total.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, OnePositionEngraveData instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

}
