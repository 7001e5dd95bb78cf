/*
 * Holds one unsigned value, RetCode, and converts it to and from protocol buffer bytes with the
 * SilentOrbit parser helpers. The constructor calls Clear, so RetCode starts at 0. The
 * instance-taking Deserialize and DeserializeLength do the parsing, and the other read overloads
 * wrap them with a new object or a MemoryStream. Serialize is the single writer that
 * SerializeToBytes and SerializeLengthDelimited reuse, and RetCode travels as field 1 with varint
 * wire type.
 */
using System;
using System.IO;

namespace cs
{
    public class CSPCVersionRecommendNotify
    {
        /// <summary>
        /// Each thread has its own copy; threads other than the first see null until Serialize
        /// fills it in.
        /// </summary>
        [ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

        public CSPCVersionRecommendNotify()
        {
            this.Clear();
        }

        public UInt32 RetCode { get; set; }

        public void Clear()
        {
            RetCode = 0;
        }
        #region Serializer

        public static CSPCVersionRecommendNotify Deserialize(Stream stream)
        {
            var instance = new CSPCVersionRecommendNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSPCVersionRecommendNotify DeserializeLengthDelimited(Stream stream)
        {
            CSPCVersionRecommendNotify instance = new CSPCVersionRecommendNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSPCVersionRecommendNotify DeserializeLength(Stream stream, int length)
        {
            CSPCVersionRecommendNotify instance = new CSPCVersionRecommendNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSPCVersionRecommendNotify Deserialize(byte[] buffer)
        {
            var instance = new CSPCVersionRecommendNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSPCVersionRecommendNotify Deserialize(byte[] buffer, CSPCVersionRecommendNotify instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Consumes the stream to its end. Parsing into an existing instance does not reset it, so
        /// if field 1 is absent RetCode keeps its earlier value.
        /// </summary>
        public static CSPCVersionRecommendNotify Deserialize(Stream stream, CSPCVersionRecommendNotify instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // 0x08 is field 1 with varint wire type; matching the raw byte skips full key
                // decoding for the one known field.
                if (keyByte == 0x08)
                {
                    instance.RetCode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                // Anything else is decoded as a full key and its value skipped by wire type, so
                // extra fields are tolerated; a key naming field 0 means the bytes are not a valid
                // message.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CSPCVersionRecommendNotify DeserializeLengthDelimited(Stream stream, CSPCVersionRecommendNotify instance)
        {
            // Reads the varint byte count that SerializeLengthDelimited writes ahead of the body.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static CSPCVersionRecommendNotify DeserializeLength(Stream stream, int length, CSPCVersionRecommendNotify instance)
        {
            // At Position 3 with length 2 the limit is 5: the loop ends only when a field finishes
            // exactly at 5, throws if one ends later, and throws EndOfStreamException if the data
            // runs out before 5.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                if (keyByte == 0x08)
                {
                    instance.RetCode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static void Serialize(Stream stream, CSPCVersionRecommendNotify instance)
        {
            // Creates the stack on threads where the ThreadStatic initializer did not run.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
            // RetCode is always written, even at 0, so 7 becomes 08 07 and 0 becomes 08 00.
            stream.WriteByte(0x08);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RetCode);
            stack.Push(msField);
        }

        public static byte[] SerializeToBytes(CSPCVersionRecommendNotify instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CSPCVersionRecommendNotify instance)
        {
            // The payload length must be known before the prefix, so the body is encoded to an
            // array first; RetCode 7 yields 02 08 07.
            byte[] protobuf = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
            stream.Write(protobuf, 0, protobuf.Length);
        }
        #endregion
    }

}
