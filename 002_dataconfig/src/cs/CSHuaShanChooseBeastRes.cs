/*
 * Encodes and decodes a one-field response whose RetCode is a signed 32-bit value stored as
 * protocol buffer field 1 (key byte 8) with varint wire type. The overloads that take an instance
 * contain the actual read loops. The other overloads allocate a fresh instance or wrap a byte
 * array in a MemoryStream and then call them. Serialize produces the raw body, and
 * SerializeLengthDelimited prefixes that body with its length so DeserializeLengthDelimited can
 * find where the message ends.
 */
namespace cs
{
    public class CSHuaShanChooseBeastRes
    {
        /// <summary>
        /// Clear sets RetCode to 0, which is therefore the value a fresh instance reports when the
        /// input has no field 1.
        /// </summary>
        public CSHuaShanChooseBeastRes()
        {
            Clear();
        }

        public int RetCode { get; set; }

        public void Clear()
        {
            RetCode = 0;
        }

        public static CSHuaShanChooseBeastRes Deserialize(System.IO.Stream stream)
        {
            var instance = new CSHuaShanChooseBeastRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSHuaShanChooseBeastRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new CSHuaShanChooseBeastRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSHuaShanChooseBeastRes DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new CSHuaShanChooseBeastRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSHuaShanChooseBeastRes Deserialize(byte[] buffer)
        {
            var instance = new CSHuaShanChooseBeastRes();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the caller's instance as it is; RetCode keeps its earlier value if the buffer has
        /// no field 1, so call Clear first when reusing an instance.
        /// </summary>
        public static CSHuaShanChooseBeastRes Deserialize(byte[] buffer, CSHuaShanChooseBeastRes instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSHuaShanChooseBeastRes Deserialize(System.IO.Stream stream, CSHuaShanChooseBeastRes instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                // End of stream is the normal end of an unbounded message, so empty input on a new
                // instance yields RetCode 0.
                if (keyByte == -1)
                    break;
                if (keyByte == 8)
                {
                    // RetCode is read as a 64-bit varint and truncated to int, which undoes
                    // Serialize's sign extension: -1 travels as the ten-byte varint of
                    // 0xFFFFFFFFFFFFFFFF and the cast gives -1 back.
                    instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                else
                {
                    // Keys other than the single byte 8, including field 1 sent with another wire
                    // type, are decoded in full and skipped; only field number 0 is rejected.
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(
                            "Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }

            return instance;
        }

        public static CSHuaShanChooseBeastRes DeserializeLengthDelimited(System.IO.Stream stream,
            CSHuaShanChooseBeastRes instance)
        {
            // The prefix is read as a uint and widened to long before Position is added, so the
            // sum cannot overflow an int.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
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
                // A stream that ends before the declared length has been consumed throws, because
                // the message is incomplete.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                else
                {
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(
                            "Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }

            return instance;
        }

        public static CSHuaShanChooseBeastRes DeserializeLength(System.IO.Stream stream, int length,
            CSHuaShanChooseBeastRes instance)
        {
            // The length is counted from the current position; with length 0 the loop exits before
            // reading anything.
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
                if (keyByte == 8)
                {
                    instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                else
                {
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    if (key.Field == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException(
                            "Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }

            return instance;
        }

        public static void Serialize(System.IO.Stream stream, CSHuaShanChooseBeastRes instance)
        {
            if (stack == null)
                stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
            stream.WriteByte(8);
            // Casting to ulong sign-extends, so any negative RetCode takes ten bytes on the wire
            // while 0 to 127 takes one; the key is written even when RetCode is 0.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
            stack.Push(msField);
        }

        public static byte[] SerializeToBytes(CSHuaShanChooseBeastRes instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The output is the varint body length followed by the body, so RetCode 1 gives bytes 2,
        /// 8, 1.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSHuaShanChooseBeastRes instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        [System.ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack =
            new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}
