/*
 * Represents a request message with no fields and converts it to and from the protocol buffer wire
 * format. Reading walks the input key by key and skips every field it meets, so any payload with
 * well-formed keys is accepted, while writing emits no bytes at all. Plain reads run until the
 * stream ends. The length-bounded reads stop at a computed byte limit and check that they land on
 * it exactly. Serialization borrows a scratch stream from a per-thread stack and hands it back.
 */
#pragma warning disable CS1591, CS0612, NRT001
namespace cs
{
    
    
    public class CSHuaShanDiscussSwordCollectMonsterReq
    {
        /// <summary>
        /// Clear has nothing to reset here, so a new instance is already empty.
        /// </summary>
        public CSHuaShanDiscussSwordCollectMonsterReq()
        {
            this.Clear();
        }
        
        public void Clear()
        {
        }
        
        public static CSHuaShanDiscussSwordCollectMonsterReq Deserialize(System.IO.Stream stream)
        {
            CSHuaShanDiscussSwordCollectMonsterReq instance = new CSHuaShanDiscussSwordCollectMonsterReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CSHuaShanDiscussSwordCollectMonsterReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CSHuaShanDiscussSwordCollectMonsterReq instance = new CSHuaShanDiscussSwordCollectMonsterReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSHuaShanDiscussSwordCollectMonsterReq DeserializeLength(System.IO.Stream stream, int length)
        {
            CSHuaShanDiscussSwordCollectMonsterReq instance = new CSHuaShanDiscussSwordCollectMonsterReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The MemoryStream wraps the caller's buffer and is disposed once reading ends, and the
        /// whole buffer is treated as one message.
        /// </summary>
        public static CSHuaShanDiscussSwordCollectMonsterReq Deserialize(byte[] buffer)
        {
            CSHuaShanDiscussSwordCollectMonsterReq instance = new CSHuaShanDiscussSwordCollectMonsterReq();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Reads into the given instance without calling Clear first; since this message keeps no
        /// state, reuse changes nothing.
        /// </summary>
        public static CSHuaShanDiscussSwordCollectMonsterReq Deserialize(byte[] buffer, CSHuaShanDiscussSwordCollectMonsterReq instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// End of stream is the normal stop here, so the message must be the last thing in the
        /// stream: ReadByte returning -1 between fields ends the loop.
        /// </summary>
        public static CSHuaShanDiscussSwordCollectMonsterReq Deserialize(System.IO.Stream stream, CSHuaShanDiscussSwordCollectMonsterReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                SkipField(stream, keyByte);
            }
            return instance;
        }
        
        public static CSHuaShanDiscussSwordCollectMonsterReq DeserializeLengthDelimited(System.IO.Stream stream, CSHuaShanDiscussSwordCollectMonsterReq instance)
        {
            // The prefix is a varint byte count measured from just after the prefix. For a stream
            // at position 10 holding 0x05, the prefix ends at 11 and the limit becomes 16.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            ReadFields(stream, limit);
            return instance;
        }
        
        public static CSHuaShanDiscussSwordCollectMonsterReq DeserializeLength(System.IO.Stream stream, int length, CSHuaShanDiscussSwordCollectMonsterReq instance)
        {
            long limit = stream.Position + length;
            ReadFields(stream, limit);
            return instance;
        }
        
        /// <summary>
        /// Stops only when the position equals the limit exactly. A field whose payload ran past
        /// the limit throws, and the stream ending before the limit throws EndOfStreamException, so
        /// a truncated message is never taken as complete.
        /// </summary>
        private static void ReadFields(System.IO.Stream stream, long limit)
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
                SkipField(stream, keyByte);
            }
        }
        
        /// <summary>
        /// ReadKey may read further bytes when the key is a multi-byte varint, and SkipKey then
        /// consumes the payload according to the wire type in the key. Field number 0 is not valid
        /// in the protocol buffer format, so it is treated as corrupt input.
        /// </summary>
        private static void SkipField(System.IO.Stream stream, int keyByte)
        {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
            {
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        
        /// <summary>
        /// Writes nothing to the stream because the message has no fields. A ThreadStatic
        /// initializer only runs for the thread that first touches the class, so other threads see
        /// null and create their own stack here.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CSHuaShanDiscussSwordCollectMonsterReq instance)
        {
            if (stack == null)
            {
                stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            }
            System.IO.MemoryStream msField = stack.Pop();
            stack.Push(msField);
        }
        
        public static byte[] SerializeToBytes(CSHuaShanDiscussSwordCollectMonsterReq instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// With no fields the payload is empty, so the output is the single length byte 0x00.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSHuaShanDiscussSwordCollectMonsterReq instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// Marked ThreadStatic so each thread has its own stack of scratch streams.
        /// </summary>
        [System.ThreadStatic]
        private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}

#pragma warning restore CS1591, CS0612, NRT001
