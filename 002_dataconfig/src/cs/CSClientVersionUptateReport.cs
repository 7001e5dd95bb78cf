/*
 * Converts a one-field protocol buffer message, the client version string in field 1, to and from
 * byte streams. The constructor clears it to an empty string. The Deserialize overloads either
 * create an instance or reuse the one passed in. They route to one of three readers, which stop at
 * end of stream, after a varint length prefix's worth of bytes, or after a caller-given length.
 * Serialize writes the single field, and the byte-array and length-delimited helpers build on it.
 */
namespace cs
{
    public class CSClientVersionUptateReport 
    {
        public CSClientVersionUptateReport() 
        {
            Clear();
        }
        
        /// <summary>
        /// 当前客户端主版本
        /// </summary>
        public string curClientVersion {get;set;}
        
        public void Clear() 
        {
            curClientVersion = "";
        }
        
        /// <summary>
        /// A ThreadStatic initializer runs only on the thread that first initializes the class.
        /// Other threads start with null, so Serialize checks for null and creates the stack
        /// itself.
        /// </summary>
        [System.ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        
        public static CSClientVersionUptateReport Deserialize(System.IO.Stream stream)
        {
            CSClientVersionUptateReport instance = new CSClientVersionUptateReport();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CSClientVersionUptateReport DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CSClientVersionUptateReport instance = new CSClientVersionUptateReport();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSClientVersionUptateReport DeserializeLength(System.IO.Stream stream, int length)
        {
            CSClientVersionUptateReport instance = new CSClientVersionUptateReport();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The whole buffer is read as one message with no length prefix, stopping when the
        /// MemoryStream runs out.
        /// </summary>
        public static CSClientVersionUptateReport Deserialize(byte[] buffer)
        {
            CSClientVersionUptateReport instance = new CSClientVersionUptateReport();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reuses the given instance without resetting it first. If the buffer carries no field 1,
        /// the previous curClientVersion is kept.
        /// </summary>
        public static CSClientVersionUptateReport Deserialize(byte[] buffer, CSClientVersionUptateReport instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads until end of stream. If field 1 is repeated, the last occurrence overwrites the
        /// earlier ones.
        /// </summary>
        public static CSClientVersionUptateReport Deserialize(System.IO.Stream stream, CSClientVersionUptateReport instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                    
                switch (keyByte)
                {
                    // 10 is (1 << 3) | 2, meaning field 1 with the length-delimited wire type,
                    // which matches how Serialize writes the string.
                    case 10:
                      instance.curClientVersion = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                      continue;
                    default:
                      // Any other key, including field 1 with an unexpected wire type or keys
                      // spanning several bytes, is decoded in full and its value skipped. Field 0
                      // is rejected because no valid message uses it.
                      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                      uint fieldId = key.Field;
                      if(fieldId == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                      continue;
                }
                
            }
            return instance;
        }
        
        public static CSClientVersionUptateReport DeserializeLengthDelimited(System.IO.Stream stream, CSClientVersionUptateReport instance)
        {
            // Turns the varint prefix into an absolute end position. For example, a prefix of 9
            // read from a one-byte varint at Position 4 leaves Position at 5, so limit is 14.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly on limit ends the message. Being past it means the last field's
                // value crossed the declared length.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                
                int keyByte = stream.ReadByte();
                // Running out of stream before limit is an error here. The unbounded reader, by
                // contrast, treats end of stream as the normal end.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    case 10:
                      instance.curClientVersion = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                      continue;
                    default:
                      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                      uint fieldId = key.Field;
                      if(fieldId == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                      continue;
                }
                
            }
            return instance;
        }
        
        public static CSClientVersionUptateReport DeserializeLength(System.IO.Stream stream, int length, CSClientVersionUptateReport instance)
        {
            // Same bounds logic as the length-delimited reader, but the caller supplies the length
            // and no prefix is read.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    case 10:
                      instance.curClientVersion = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                      continue;
                    default:
                      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                      uint fieldId = key.Field;
                      if(fieldId == 0)
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                      continue;
                }
                
            }
            return instance;
        }
        
        
        /// <summary>
        /// Throws when curClientVersion is null. An empty string still produces key byte 0xa on the
        /// stream.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CSClientVersionUptateReport instance)
        {
            if (stack == null)
                stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var memoryStream = stack.Pop();
            //REQUIRED curClientVersion
            if(instance.curClientVersion == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("curClientVersion is required by the proto specification.");
            stream.WriteByte(0xa);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.curClientVersion));
            
            stack.Push(memoryStream);
        }
        
        /// <summary>
        /// Helper: Serialize to a byte array
        /// </summary>
        public static byte[] SerializeToBytes(CSClientVersionUptateReport instance)
        {
            // Returns a new array holding exactly the bytes Serialize wrote, with no length
            // prefix.
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSClientVersionUptateReport instance)
        {
            // The whole message is built first so its byte count can go ahead of it as a varint.
            // DeserializeLengthDelimited reads this layout back.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
