/*
 * Models a field-less request and reads or writes it in the protocol buffer wire format. Every
 * incoming field is decoded only far enough to skip it, so the resulting object holds nothing, and
 * writing produces zero bytes. Callers can read to the end of the stream, read a varint length
 * prefix, or read a caller-given length. The last two go through ReadFields, which enforces an
 * exact byte limit.
 */
#pragma warning disable CS1591, CS0612, NRT001
namespace cs
{
    
    
    public class CSHuaShanFinalRankingsReq
    {
        /// <summary>
        /// Clear is empty, so construction leaves nothing to initialize.
        /// </summary>
        public CSHuaShanFinalRankingsReq()
        {
            this.Clear();
        }
        
        public void Clear()
        {
        }
        
        public static CSHuaShanFinalRankingsReq Deserialize(System.IO.Stream stream)
        {
            CSHuaShanFinalRankingsReq instance = new CSHuaShanFinalRankingsReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CSHuaShanFinalRankingsReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CSHuaShanFinalRankingsReq instance = new CSHuaShanFinalRankingsReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSHuaShanFinalRankingsReq DeserializeLength(System.IO.Stream stream, int length)
        {
            CSHuaShanFinalRankingsReq instance = new CSHuaShanFinalRankingsReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Treats the whole buffer as one message, and the MemoryStream is disposed after reading.
        /// </summary>
        public static CSHuaShanFinalRankingsReq Deserialize(byte[] buffer)
        {
            CSHuaShanFinalRankingsReq instance = new CSHuaShanFinalRankingsReq();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static CSHuaShanFinalRankingsReq Deserialize(byte[] buffer, CSHuaShanFinalRankingsReq instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        /// <summary>
        /// Skips keys until the end of the stream; a key naming field 0 throws from SkipField.
        /// </summary>
        public static CSHuaShanFinalRankingsReq Deserialize(System.IO.Stream stream, CSHuaShanFinalRankingsReq instance)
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
        
        /// <summary>
        /// The limit is the prefix value plus the position after the prefix, so a prefix of 0 ends
        /// the message at once with no bytes read.
        /// </summary>
        public static CSHuaShanFinalRankingsReq DeserializeLengthDelimited(System.IO.Stream stream, CSHuaShanFinalRankingsReq instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            ReadFields(stream, limit);
            return instance;
        }
        
        /// <summary>
        /// The length is counted from the current position, with no prefix read: with position 4
        /// and length 6 the limit is 10.
        /// </summary>
        public static CSHuaShanFinalRankingsReq DeserializeLength(System.IO.Stream stream, int length, CSHuaShanFinalRankingsReq instance)
        {
            long limit = stream.Position + length;
            ReadFields(stream, limit);
            return instance;
        }
        
        /// <summary>
        /// Reaching the limit exactly ends the loop and passing it throws. If the stream ends
        /// first, EndOfStreamException is thrown.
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
        /// Decodes the full key starting from the byte already read and rejects field number 0.
        /// SkipKey then consumes the payload for that key's wire type.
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
        /// With no fields, nothing is written. The scratch stream is still taken from the stack and
        /// pushed back, leaving the stack as it was. The null check covers threads where the
        /// ThreadStatic initializer never ran.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CSHuaShanFinalRankingsReq instance)
        {
            if (stack == null)
            {
                stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            }
            System.IO.MemoryStream msField = stack.Pop();
            stack.Push(msField);
        }
        
        /// <summary>
        /// Returns an empty array, since Serialize writes nothing.
        /// </summary>
        public static byte[] SerializeToBytes(CSHuaShanFinalRankingsReq instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The output is just the length prefix 0x00.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSHuaShanFinalRankingsReq instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// ThreadStatic gives each thread its own scratch-stream stack.
        /// </summary>
        [System.ThreadStatic]
        private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}

#pragma warning restore CS1591, CS0612, NRT001
