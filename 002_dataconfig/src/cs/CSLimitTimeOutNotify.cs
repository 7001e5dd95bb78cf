/*
 * Holds a two-field message, ID and EnumMode, and converts it to and from protocol buffer bytes
 * using the SilentOrbit parser helpers. The constructor calls Clear, so both fields start at 0.
 * Reading has three framings: to the end of the stream, for a given byte count, or after a varint
 * length prefix. The overloads that take an instance do the parsing and the others wrap them.
 * Serialize is the one writer that the byte-array and length-prefixed forms build on, sending ID
 * as field 1 and EnumMode as field 2, both varints.
 */
using System;
using System.IO;

namespace cs
{
    public class CSLimitTimeOutNotify
    {
        /// <summary>
        /// [ThreadStatic] gives each thread its own stack, but the initializer runs only on the
        /// first thread that touches the type, so other threads see null here until Serialize
        /// creates one.
        /// </summary>
        [ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

        public CSLimitTimeOutNotify()
        {
            this.Clear();
        }

        public UInt32 ID { get; set; }

        public UInt32 EnumMode { get; set; }

        /// <summary>
        /// Zero is also the value a field keeps after parsing a new instance whose input never
        /// carries that field's tag.
        /// </summary>
        public void Clear()
        {
            ID = 0;
            EnumMode = 0;
        }
        #region Serializer

        public static CSLimitTimeOutNotify Deserialize(Stream stream)
        {
            var instance = new CSLimitTimeOutNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSLimitTimeOutNotify DeserializeLengthDelimited(Stream stream)
        {
            CSLimitTimeOutNotify instance = new CSLimitTimeOutNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSLimitTimeOutNotify DeserializeLength(Stream stream, int length)
        {
            CSLimitTimeOutNotify instance = new CSLimitTimeOutNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSLimitTimeOutNotify Deserialize(byte[] buffer)
        {
            var instance = new CSLimitTimeOutNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSLimitTimeOutNotify Deserialize(byte[] buffer, CSLimitTimeOutNotify instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads tags until ReadByte returns -1, so the message is everything left in the stream.
        /// The instance is not cleared first, so a field missing from the input keeps the value the
        /// instance already held.
        /// </summary>
        public static CSLimitTimeOutNotify Deserialize(Stream stream, CSLimitTimeOutNotify instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // 8 is the one-byte key for field 1 with varint wire type, (1 << 3) | 0; 16
                    // below is field 2, (2 << 3) | 0.
                    case 8:
                        {
                            instance.ID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.EnumMode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                    default:
                        {
                            // Any other key, including field 1 or 2 sent with another wire type,
                            // is decoded in full and its value skipped, so unknown fields do not
                            // stop parsing. Field number 0 is not valid in protocol buffers, so it
                            // is reported as a corrupt stream.
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            if (key.Field == 0)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        }
                        continue;
                }
            }
            return instance;
        }

        public static CSLimitTimeOutNotify DeserializeLengthDelimited(Stream stream, CSLimitTimeOutNotify instance)
        {
            // The prefix is a varint byte count; for input 02 08 05 the length is 2 and those two
            // bytes set ID to 5.
            long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static CSLimitTimeOutNotify DeserializeLength(Stream stream, int length, CSLimitTimeOutNotify instance)
        {
            // Requires a stream with a readable Position. With Position 10 and length 4 the limit
            // is 14: a field ending exactly at 14 ends the loop, one ending past it throws, and
            // running out of data first throws EndOfStreamException.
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

                switch (keyByte)
                {
                    case 8:
                        {
                            instance.ID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.EnumMode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                            continue;
                        }
                    default:
                        {
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            if (key.Field == 0)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        }
                        continue;
                }
            }
            return instance;
        }

        public static void Serialize(Stream stream, CSLimitTimeOutNotify instance)
        {
            // Covers threads on which the ThreadStatic initializer never ran.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
            // Both fields are written even when 0, so ID 5 with EnumMode 0 encodes as 08 05 10 00.
            stream.WriteByte(0x08);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ID);
                
            stream.WriteByte(0x10);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.EnumMode);
            stack.Push(msField);
        }

        public static byte[] SerializeToBytes(CSLimitTimeOutNotify instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CSLimitTimeOutNotify instance)
        {
            // The body is encoded first so its length is known before the varint prefix; the
            // 4-byte body above goes out as 04 08 05 10 00.
            byte[] protobuf = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
            stream.Write(protobuf, 0, protobuf.Length);
        }
        #endregion
    }

}
