/*
 * Wraps a single RetCode and converts it between objects and protocol buffer bytes with the
 * SilentOrbit parser helpers. Clear, called by the constructor, sets RetCode to 0. The
 * instance-taking readers hold the parsing loops, one ending at end of stream and one at a byte
 * limit, and the convenience overloads create the object or MemoryStream for them. Serialize emits
 * RetCode as field 1, varint, and SerializeToBytes and SerializeLengthDelimited wrap it.
 */
using System;
using System.IO;

namespace cs
{
    public class CSThailandObCommentRes
    {
        /// <summary>
        /// Per-thread field whose initializer only runs for the first thread; Serialize fills it in
        /// on the others.
        /// </summary>
        [ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

        public CSThailandObCommentRes()
        {
            this.Clear();
        }

        public UInt32 RetCode { get; set; }

        public void Clear()
        {
            RetCode = 0;
        }
        #region Serializer

        public static CSThailandObCommentRes Deserialize(Stream stream)
        {
            var instance = new CSThailandObCommentRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSThailandObCommentRes DeserializeLengthDelimited(Stream stream)
        {
            CSThailandObCommentRes instance = new CSThailandObCommentRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSThailandObCommentRes DeserializeLength(Stream stream, int length)
        {
            CSThailandObCommentRes instance = new CSThailandObCommentRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSThailandObCommentRes Deserialize(byte[] buffer)
        {
            var instance = new CSThailandObCommentRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSThailandObCommentRes Deserialize(byte[] buffer, CSThailandObCommentRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// A -1 from ReadByte ends the message normally. Because the instance is not cleared,
        /// parsing into a reused object without field 1 keeps the earlier RetCode.
        /// </summary>
        public static CSThailandObCommentRes Deserialize(Stream stream, CSThailandObCommentRes instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // The key byte for field 1, varint wire type.
                if (keyByte == 0x08)
                {
                    instance.RetCode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                // Unrecognised keys are read in full and their payloads skipped so parsing can go
                // on; field number 0 is invalid and stops it with an exception.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CSThailandObCommentRes DeserializeLengthDelimited(Stream stream, CSThailandObCommentRes instance)
        {
            // Reads the varint length prefix; 02 08 07 gives length 2 and then RetCode 7.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static CSThailandObCommentRes DeserializeLength(Stream stream, int length, CSThailandObCommentRes instance)
        {
            // Position must be readable. With Position 5 and length 2 the limit is 7: reaching 7
            // exactly stops the loop, overshooting throws, and an early end of data throws
            // EndOfStreamException.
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

        public static void Serialize(Stream stream, CSThailandObCommentRes instance)
        {
            // Needed on threads where the thread-static initializer did not run.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
            // RetCode is always emitted, even when 0, as key byte 08 then its varint.
            stream.WriteByte(0x08);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RetCode);
            stack.Push(msField);
        }

        public static byte[] SerializeToBytes(CSThailandObCommentRes instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CSThailandObCommentRes instance)
        {
            // The encoded body is measured before its varint length is written; RetCode 300
            // becomes 03 08 AC 02.
            byte[] protobuf = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
            stream.Write(protobuf, 0, protobuf.Length);
        }
        #endregion
    }

}
