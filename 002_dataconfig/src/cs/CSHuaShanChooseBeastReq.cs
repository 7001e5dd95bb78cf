/*
 * Encodes and decodes a one-field request carrying BeastID as protocol buffer field 1 with varint
 * wire type. Each Deserialize overload creates an instance or wraps a byte array and then hands
 * off to one of three read loops. The loops differ only in where they stop: at end of stream, at a
 * varint length prefix read first, or at a length the caller gives. Serialize writes the key and
 * value. SerializeToBytes and SerializeLengthDelimited build on Serialize to produce a byte array
 * or a length-prefixed frame that DeserializeLengthDelimited reads back.
 */
namespace cs
{
    public class CSHuaShanChooseBeastReq
    {
        public CSHuaShanChooseBeastReq()
        {
            Clear();
        }

        public uint BeastID { get; set; }

        public void Clear()
        {
            BeastID = 0;
        }

        public static CSHuaShanChooseBeastReq Deserialize(System.IO.Stream stream)
        {
            var instance = new CSHuaShanChooseBeastReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSHuaShanChooseBeastReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new CSHuaShanChooseBeastReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSHuaShanChooseBeastReq DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new CSHuaShanChooseBeastReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSHuaShanChooseBeastReq Deserialize(byte[] buffer)
        {
            var instance = new CSHuaShanChooseBeastReq();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the given instance without calling Clear first, so a BeastID already set
        /// survives when the buffer has no field 1.
        /// </summary>
        public static CSHuaShanChooseBeastReq Deserialize(byte[] buffer, CSHuaShanChooseBeastReq instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads key bytes until ReadByte returns -1, so the whole rest of the stream is one
        /// message; an empty stream leaves the instance unchanged.
        /// </summary>
        public static CSHuaShanChooseBeastReq Deserialize(System.IO.Stream stream, CSHuaShanChooseBeastReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Key byte 8 is field 1 with varint wire type ((1 << 3) | 0); if field 1 appears
                // twice, the later value overwrites the earlier one.
                if (keyByte == 8)
                {
                    instance.BeastID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                else
                {
                    // Any other byte starts a full varint key; field number 0 cannot occur in
                    // valid data, and other fields are skipped by wire type so that unknown fields
                    // don't stop decoding.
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

        public static CSHuaShanChooseBeastReq DeserializeLengthDelimited(System.IO.Stream stream,
            CSHuaShanChooseBeastReq instance)
        {
            // The varint prefix gives the message size, and adding the position just after it
            // gives the absolute end. Example: prefix 2 read from position 0 leaves Position at 1,
            // so limit is 3, and key 8 plus a one-byte value ends exactly there. The stream must
            // support Position.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing past the limit means a field ran across the message boundary, and
                    // that is reported rather than ignored.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Unlike the unbounded loop, end of stream before the limit is an error because
                // the prefix promised more bytes.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.BeastID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

        public static CSHuaShanChooseBeastReq DeserializeLength(System.IO.Stream stream, int length,
            CSHuaShanChooseBeastReq instance)
        {
            // The caller supplies the byte count instead of a prefix; a length of 0 returns at
            // once without reading.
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
                    instance.BeastID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

        public static void Serialize(System.IO.Stream stream, CSHuaShanChooseBeastReq instance)
        {
            // A ThreadStatic field's initializer runs only on the thread that first touches the
            // class, so other threads see null here and must create their own stack.
            if (stack == null)
                stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
            // Field 1 is written even when BeastID is 0, so the body is never empty: 0 gives bytes
            // 8, 0 and 300 gives 8, 0xAC, 0x02.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.BeastID);
            stack.Push(msField);
        }

        public static byte[] SerializeToBytes(CSHuaShanChooseBeastReq instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Encodes into a temporary array first because the varint length prefix comes before the
        /// body, and its value is only known once the body is encoded.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSHuaShanChooseBeastReq instance)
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
