/*
 * Carries a single signed result code as field 1 and converts it to and from the protocol buffer
 * wire format. Deserialization reads one key byte at a time and hands it to ReadField, which
 * decodes key byte 8 as the result code and skips every other field. The unbounded reads run to
 * the end of the stream. The length-prefixed and fixed-length reads stop at a byte limit that must
 * be met exactly. Serialize always writes the code, even when it is zero, using a scratch stream
 * from a per-thread stack.
 */
#pragma warning disable CS1591, CS0612, NRT001
namespace cs
{
    
    
    public class CSHuaShanDiscussSwordCollectMonsterRes
    {
        public CSHuaShanDiscussSwordCollectMonsterRes()
        {
            this.Clear();
        }
        
        /// <summary>
        /// Sent as a varint of the value widened to 64 bits, so negative codes take ten bytes on
        /// the wire.
        /// </summary>
        public int RetCode { get; set; }
        
        /// <summary>
        /// Resets RetCode to 0. The Deserialize overloads that take an instance do not call this,
        /// so if the input lacks field 1 the earlier value stays.
        /// </summary>
        public void Clear()
        {
            this.RetCode = default(int);
        }
        
        public static CSHuaShanDiscussSwordCollectMonsterRes Deserialize(System.IO.Stream stream)
        {
            CSHuaShanDiscussSwordCollectMonsterRes instance = new CSHuaShanDiscussSwordCollectMonsterRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CSHuaShanDiscussSwordCollectMonsterRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CSHuaShanDiscussSwordCollectMonsterRes instance = new CSHuaShanDiscussSwordCollectMonsterRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSHuaShanDiscussSwordCollectMonsterRes DeserializeLength(System.IO.Stream stream, int length)
        {
            CSHuaShanDiscussSwordCollectMonsterRes instance = new CSHuaShanDiscussSwordCollectMonsterRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSHuaShanDiscussSwordCollectMonsterRes Deserialize(byte[] buffer)
        {
            CSHuaShanDiscussSwordCollectMonsterRes instance = new CSHuaShanDiscussSwordCollectMonsterRes();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static CSHuaShanDiscussSwordCollectMonsterRes Deserialize(byte[] buffer, CSHuaShanDiscussSwordCollectMonsterRes instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Reads until ReadByte returns -1, so the message must run to the end of the stream. If
        /// field 1 appears more than once, the last value wins.
        /// </summary>
        public static CSHuaShanDiscussSwordCollectMonsterRes Deserialize(System.IO.Stream stream, CSHuaShanDiscussSwordCollectMonsterRes instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// The varint prefix is counted from just after itself. For example, a stream at position 0
        /// holding 02 08 00 reads length 2; the position becomes 1 and the limit 3, and then one
        /// field is read.
        /// </summary>
        public static CSHuaShanDiscussSwordCollectMonsterRes DeserializeLengthDelimited(System.IO.Stream stream, CSHuaShanDiscussSwordCollectMonsterRes instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            ReadFields(stream, limit, instance);
            return instance;
        }
        
        public static CSHuaShanDiscussSwordCollectMonsterRes DeserializeLength(System.IO.Stream stream, int length, CSHuaShanDiscussSwordCollectMonsterRes instance)
        {
            long limit = stream.Position + length;
            ReadFields(stream, limit, instance);
            return instance;
        }
        
        /// <summary>
        /// Loops until the position lands exactly on the limit. Overshooting throws
        /// ProtocolBufferException, and running out of stream first throws EndOfStreamException.
        /// </summary>
        private static void ReadFields(System.IO.Stream stream, long limit, CSHuaShanDiscussSwordCollectMonsterRes instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                ReadField(stream, keyByte, instance);
            }
        }
        
        private static void ReadField(System.IO.Stream stream, int keyByte, CSHuaShanDiscussSwordCollectMonsterRes instance)
        {
            // Byte 8 is the key for field 1 with varint wire type, (1 << 3) | 0. It fits in one
            // byte, so it can be matched before any key decoding.
            if (keyByte == 8)
            {
                // The 64-bit read is truncated back to int, which restores negative codes: -1 is
                // written as 0xFFFFFFFFFFFFFFFF and casts back to -1.
                instance.RetCode = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                return;
            }
            // Any other key is fully decoded, which may consume more bytes, and its payload is
            // skipped. Field 0 cannot occur in valid input and is rejected.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
            {
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        
        /// <summary>
        /// The per-thread stack can be null on threads other than the one that ran the static
        /// initializer, so it is created on demand. For RetCode 300 the output is 08 AC 02.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CSHuaShanDiscussSwordCollectMonsterRes instance)
        {
            if (stack == null)
            {
                stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            }
            System.IO.MemoryStream msField = stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
            stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(CSHuaShanDiscussSwordCollectMonsterRes instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Buffers the whole message first so its byte count can be written as a varint prefix;
        /// RetCode 0 gives 02 08 00.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSHuaShanDiscussSwordCollectMonsterRes instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        [System.ThreadStatic]
        private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}

#pragma warning restore CS1591, CS0612, NRT001
