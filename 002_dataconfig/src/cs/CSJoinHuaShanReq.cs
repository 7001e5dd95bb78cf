/*
 * Models a message with no fields: it reads incoming protocol buffers data only to step past it,
 * and writes nothing for itself. The Deserialize overloads walk the input to end of stream, to a
 * varint length prefix, or to a caller-given length. They skip every field by its wire type and
 * reject field number 0. Serialize produces no bytes, so SerializeToBytes yields an empty array
 * and SerializeLengthDelimited emits only the length prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
    public class CSJoinHuaShanReq
    {
        public CSJoinHuaShanReq()
        {
            Clear();
        }
        /// <summary>
        /// There is no state to reset, so a call has no effect.
        /// </summary>
        public void Clear()
        {
        }

        public static CSJoinHuaShanReq Deserialize(Stream stream)
        {
            CSJoinHuaShanReq instance = new CSJoinHuaShanReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSJoinHuaShanReq DeserializeLengthDelimited(Stream stream)
        {
            CSJoinHuaShanReq instance = new CSJoinHuaShanReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSJoinHuaShanReq DeserializeLength(Stream stream, int length)
        {
            CSJoinHuaShanReq instance = new CSJoinHuaShanReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSJoinHuaShanReq Deserialize(byte[] buffer)
        {
            CSJoinHuaShanReq instance = new CSJoinHuaShanReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSJoinHuaShanReq Deserialize(byte[] buffer, CSJoinHuaShanReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CSJoinHuaShanReq Deserialize(Stream stream, CSJoinHuaShanReq instance)
        {
            // Every field is skipped, so any payload is accepted as long as its keys and lengths
            // are well formed. The instance is returned untouched.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // The first byte may begin a multi-byte key. ReadKey finishes decoding it before
                // SkipKey discards the value.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// The thread-static initializer runs only on the first thread, so Serialize has to check
        /// for null.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static CSJoinHuaShanReq DeserializeLengthDelimited(Stream stream, CSJoinHuaShanReq instance)
        {
            // The limit is the prefix value plus the position after the prefix. A prefix of 0
            // makes the loop end immediately.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // The loop must land exactly on the limit. Passing it means a skipped field
                // crossed the boundary.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Data that ends before the limit is treated as truncation, not as a normal end.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CSJoinHuaShanReq DeserializeLength(Stream stream, int length, CSJoinHuaShanReq instance)
        {
            // No prefix is read here; the length comes from the caller.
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
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static void Serialize(Stream stream, CSJoinHuaShanReq instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            // A buffer is borrowed and handed straight back, and nothing is written to the output
            // stream.
            var msus = stack.Pop();
            stack.Push(msus);
        }
        public static byte[] SerializeToBytes(CSJoinHuaShanReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, CSJoinHuaShanReq instance)
        {
            var data = SerializeToBytes(instance);
            // Because the body is empty, this writes the single byte 0, which
            // DeserializeLengthDelimited reads back as an empty message.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
