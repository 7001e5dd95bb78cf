/*
 * Carries a single Status value and turns it into protocol buffer bytes and back through the
 * SilentOrbit parser helpers. New objects pass through Clear, leaving Status at 0. Parsing either
 * runs to the end of the stream or stops at a byte limit, which may come from a varint length
 * prefix. The instance-taking methods do the work and the rest wrap them. Serialize writes Status
 * as field 1, varint, and the byte-array and length-prefixed writers reuse it.
 */
using System;
using System.IO;

namespace cs
{
    public class CSThailandObCommentNotify
    {
        /// <summary>
        /// Thread-local: the initializer only runs on the first thread to use the type, hence the
        /// null check in Serialize.
        /// </summary>
        [ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

        public CSThailandObCommentNotify()
        {
            this.Clear();
        }

        public UInt32 Status { get; set; }

        public void Clear()
        {
            Status = 0;
        }
        #region Serializer

        public static CSThailandObCommentNotify Deserialize(Stream stream)
        {
            var instance = new CSThailandObCommentNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSThailandObCommentNotify DeserializeLengthDelimited(Stream stream)
        {
            CSThailandObCommentNotify instance = new CSThailandObCommentNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSThailandObCommentNotify DeserializeLength(Stream stream, int length)
        {
            CSThailandObCommentNotify instance = new CSThailandObCommentNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSThailandObCommentNotify Deserialize(byte[] buffer)
        {
            var instance = new CSThailandObCommentNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSThailandObCommentNotify Deserialize(byte[] buffer, CSThailandObCommentNotify instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Every byte left in the stream belongs to the message; end of stream is the normal exit.
        /// Status is not reset, so reusing an instance whose input lacks field 1 leaves the old
        /// Status in place.
        /// </summary>
        public static CSThailandObCommentNotify Deserialize(Stream stream, CSThailandObCommentNotify instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // 0x08 encodes field 1, wire type 0 (varint), the only field this type knows.
                if (keyByte == 0x08)
                {
                    instance.Status = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                // Unknown keys are decoded, which may read more bytes for large field numbers, and
                // their values skipped by wire type. Field 0 never occurs in valid data and is
                // treated as corruption.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CSThailandObCommentNotify DeserializeLengthDelimited(Stream stream, CSThailandObCommentNotify instance)
        {
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static CSThailandObCommentNotify DeserializeLength(Stream stream, int length, CSThailandObCommentNotify instance)
        {
            // Needs a stream that reports Position. Position 0 and length 3 give limit 3; the
            // input 08 AC 02 (Status 300) ends exactly there and stops the loop, while a field
            // running past 3 throws and an early end throws EndOfStreamException.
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
                    instance.Status = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static void Serialize(Stream stream, CSThailandObCommentNotify instance)
        {
            // Threads other than the first start with a null stack, so one is made on demand.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
            // Status is written even at 0; 300 needs two varint bytes and gives 08 AC 02.
            stream.WriteByte(0x08);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Status);
            stack.Push(msField);
        }

        public static byte[] SerializeToBytes(CSThailandObCommentNotify instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CSThailandObCommentNotify instance)
        {
            // Encoding to an array first gives the length for the varint prefix, so Status 300
            // goes out as 03 08 AC 02.
            byte[] protobuf = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
            stream.Write(protobuf, 0, protobuf.Length);
        }
        #endregion
    }

}
