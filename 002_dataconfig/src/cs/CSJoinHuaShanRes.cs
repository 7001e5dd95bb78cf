/*
 * Carries a single unsigned return code as protocol buffers field 1, a varint, and converts it to
 * and from a stream or byte array. Reading goes through one of three loops that stop at end of
 * stream, at the end of a varint-prefixed body, or after a caller-given length. Key byte 8 is
 * matched directly, while other fields are decoded and skipped, and field 0 is rejected. Serialize
 * always writes the tag and the value, and the byte-array and length-delimited helpers build on
 * it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
    public class CSJoinHuaShanRes
    {
        public CSJoinHuaShanRes()
        {
            Clear();
        }
        public uint RetCode { get; set; }
        public void Clear()
        {
            RetCode = 0;
        }

        public static CSJoinHuaShanRes Deserialize(Stream stream)
        {
            CSJoinHuaShanRes instance = new CSJoinHuaShanRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSJoinHuaShanRes DeserializeLengthDelimited(Stream stream)
        {
            CSJoinHuaShanRes instance = new CSJoinHuaShanRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSJoinHuaShanRes DeserializeLength(Stream stream, int length)
        {
            CSJoinHuaShanRes instance = new CSJoinHuaShanRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSJoinHuaShanRes Deserialize(byte[] buffer)
        {
            CSJoinHuaShanRes instance = new CSJoinHuaShanRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSJoinHuaShanRes Deserialize(byte[] buffer, CSJoinHuaShanRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// A later occurrence of field 1 overwrites an earlier one. A stream without that field
        /// leaves RetCode at its current value, which is 0 for a new instance.
        /// </summary>
        public static CSJoinHuaShanRes Deserialize(Stream stream, CSJoinHuaShanRes instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // 8 is field 1 shifted left three bits with wire type 0, a varint.
                if (keyByte == 8)
                {
                    instance.RetCode = ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                // Other keys are fully decoded and their values skipped by wire type, so fields
                // this type does not handle are passed over.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// The initializer runs on one thread only. Other threads start with null and get a stack
        /// from Serialize.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static CSJoinHuaShanRes DeserializeLengthDelimited(Stream stream, CSJoinHuaShanRes instance)
        {
            // The limit is the prefix plus the position after it. A prefix of 3 read at position 0
            // gives Position 1 and a limit of 4.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // The loop ends only on an exact match; overshooting is rejected.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of data inside the declared length throws rather than ending
                // quietly.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.RetCode = ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CSJoinHuaShanRes DeserializeLength(Stream stream, int length, CSJoinHuaShanRes instance)
        {
            // The caller gives the length, and a value of 0 returns immediately.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.RetCode = ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static void Serialize(Stream stream, CSJoinHuaShanRes instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            var msus = stack.Pop();
            // Written even when RetCode is 0. RetCode 300 gives 8, 0xAC, 0x02, since each varint
            // byte carries seven bits and its high bit marks continuation.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.RetCode);
            stack.Push(msus);
        }
        public static byte[] SerializeToBytes(CSJoinHuaShanRes instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, CSJoinHuaShanRes instance)
        {
            var data = SerializeToBytes(instance);
            // For RetCode 300 the prefix is 3, giving 3, 8, 0xAC, 0x02.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
