/*
 * Holds one unsigned Status and reads or writes it in protocol buffer form using the SilentOrbit
 * parser helpers. The constructor runs Clear, so Status begins at 0. All read paths end in one of
 * two loops: one that stops at the end of the stream, and one that stops at a byte limit, used
 * directly or after a varint length prefix. Serialize writes Status as field 1, varint, and the
 * byte-array and length-prefixed writers are built on it.
 */
using System;
using System.IO;

namespace cs
{
    public class CSThailandObCommentReq
    {
        /// <summary>
        /// Thread-static, so only the first thread gets this initializer; others get null and rely
        /// on the check in Serialize.
        /// </summary>
        [ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

        public CSThailandObCommentReq()
        {
            this.Clear();
        }

        public UInt32 Status { get; set; }

        /// <summary>
        /// Zero is what Status holds after parsing into a new object when field 1 is absent.
        /// </summary>
        public void Clear()
        {
            Status = 0;
        }
        #region Serializer

        public static CSThailandObCommentReq Deserialize(Stream stream)
        {
            var instance = new CSThailandObCommentReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSThailandObCommentReq DeserializeLengthDelimited(Stream stream)
        {
            CSThailandObCommentReq instance = new CSThailandObCommentReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSThailandObCommentReq DeserializeLength(Stream stream, int length)
        {
            CSThailandObCommentReq instance = new CSThailandObCommentReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSThailandObCommentReq Deserialize(byte[] buffer)
        {
            var instance = new CSThailandObCommentReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSThailandObCommentReq Deserialize(byte[] buffer, CSThailandObCommentReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Stops only at end of stream, so the caller must give a stream holding exactly one
        /// message. The instance is not cleared, so a missing field keeps its current value.
        /// </summary>
        public static CSThailandObCommentReq Deserialize(Stream stream, CSThailandObCommentReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // 0x08 means field 1 as a varint, (1 << 3) | 0.
                if (keyByte == 0x08)
                {
                    instance.Status = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                // Other keys are fully decoded and their values skipped according to wire type;
                // field 0 cannot appear in valid input and raises an error.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CSThailandObCommentReq DeserializeLengthDelimited(Stream stream, CSThailandObCommentReq instance)
        {
            // The varint read here is the body size that SerializeLengthDelimited places before
            // the body.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static CSThailandObCommentReq DeserializeLength(Stream stream, int length, CSThailandObCommentReq instance)
        {
            // The limit is absolute: at Position 20 with length 2 it is 22. A field ending exactly
            // at 22 stops the loop, one ending past it throws, and end of data before 22 throws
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

        public static void Serialize(Stream stream, CSThailandObCommentReq instance)
        {
            // Recreates the thread-static stack where its initializer did not run.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
            // Status is written unconditionally, so even 0 costs two bytes, 08 00.
            stream.WriteByte(0x08);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Status);
            stack.Push(msField);
        }

        public static byte[] SerializeToBytes(CSThailandObCommentReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CSThailandObCommentReq instance)
        {
            // The body is encoded first so the prefix can state its length; Status 1 yields 02 08
            // 01.
            byte[] protobuf = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
            stream.Write(protobuf, 0, protobuf.Length);
        }
        #endregion
    }

}
