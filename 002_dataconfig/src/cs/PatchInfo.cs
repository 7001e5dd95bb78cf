/*
 * Converts a protocol buffer message describing a patch to and from byte streams. It has four
 * fields: number, download location, size in bytes and MD5 checksum. The constructor clears the
 * strings to empty and the size to zero. The Deserialize overloads feed one of three readers,
 * which stop at end of stream, after a varint length prefix's worth of bytes, or after a
 * caller-given length, and set whichever fields they find. Serialize writes all four fields in
 * field order, and the byte-array and length-delimited helpers wrap it.
 */
namespace cs
{
    /// <summary>
    /// 更新清单
    /// </summary>
    public class PatchInfo 
    {
        public PatchInfo() 
        {
            Clear();
        }
        
        /// <summary>
        /// 补丁版本号
        /// </summary>
        public string patchNo {get;set;}
        
        /// <summary>
        /// 补丁下载地址
        /// </summary>
        public string patchURL {get;set;}
        
        /// <summary>
        /// 补丁包大小,单位[B]
        /// </summary>
        public uint patchSIZE {get;set;}
        
        /// <summary>
        /// 下载文件的MD5校验码
        /// </summary>
        public string patchMD5 {get;set;}
        
        /// <summary>
        /// Empty strings rather than null let a fresh or cleared instance pass the required checks
        /// in Serialize. patchSIZE 0 is still written as a field.
        /// </summary>
        public void Clear() 
        {
            patchNo = "";
            patchURL = "";
            patchSIZE = 0;
            patchMD5 = "";
        }
        
        /// <summary>
        /// A ThreadStatic initializer covers only the first thread that initializes the class.
        /// Other threads see null, so Serialize creates the stack when missing.
        /// </summary>
        [System.ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        
        public static PatchInfo Deserialize(System.IO.Stream stream)
        {
            PatchInfo instance = new PatchInfo();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static PatchInfo DeserializeLengthDelimited(System.IO.Stream stream)
        {
            PatchInfo instance = new PatchInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static PatchInfo DeserializeLength(System.IO.Stream stream, int length)
        {
            PatchInfo instance = new PatchInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The whole buffer is read as one message with no length prefix.
        /// </summary>
        public static PatchInfo Deserialize(byte[] buffer)
        {
            PatchInfo instance = new PatchInfo();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// The given instance is not reset, so any field missing from the buffer keeps its previous
        /// value.
        /// </summary>
        public static PatchInfo Deserialize(byte[] buffer, PatchInfo instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Key bytes are (field &lt;&lt; 3) | wire type. 10, 18 and 34 are fields 1, 2 and 4 with
        /// wire type 2 (length-delimited), and 24 is field 3 with wire type 0 (varint). A repeated
        /// field overwrites the earlier value.
        /// </summary>
        public static PatchInfo Deserialize(System.IO.Stream stream, PatchInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                    
                switch (keyByte)
                {
                    case 10:
                      instance.patchNo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                      continue;
                    case 18:
                      instance.patchURL = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                      continue;
                    case 24:
                      // patchSIZE is read as a varint into a uint. For example, bytes 0xAC 0x02
                      // give 44 + 2 * 128 = 300.
                      instance.patchSIZE = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                      continue;
                    case 34:
                      instance.patchMD5 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                      continue;
                    default:
                      // Other keys, such as a known field with an unexpected wire type or a key
                      // longer than one byte, are decoded fully and their values skipped. Field 0
                      // is rejected because no valid message contains it.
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
        
        public static PatchInfo DeserializeLengthDelimited(System.IO.Stream stream, PatchInfo instance)
        {
            // Converts the prefix into an absolute end. For example, a one-byte prefix of 40 read
            // at Position 0 leaves Position at 1, so the loop must stop at exactly 41.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                
                int keyByte = stream.ReadByte();
                // Hitting end of stream before limit means the data is shorter than its prefix
                // claimed.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                    
                switch (keyByte)
                {
                    case 10:
                      instance.patchNo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                      continue;
                    case 18:
                      instance.patchURL = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                      continue;
                    case 24:
                      instance.patchSIZE = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                      continue;
                    case 34:
                      instance.patchMD5 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
        
        public static PatchInfo DeserializeLength(System.IO.Stream stream, int length, PatchInfo instance)
        {
            // Same as the length-delimited reader, but the caller provides the byte count and no
            // prefix is read.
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
                      instance.patchNo = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                      continue;
                    case 18:
                      instance.patchURL = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                      continue;
                    case 24:
                      instance.patchSIZE = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                      continue;
                    case 34:
                      instance.patchMD5 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
        /// Writes fields 1 to 4 in order, each after its key byte. Strings are UTF-8 encoded before
        /// WriteBytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, PatchInfo instance)
        {
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var memoryStream = stack.Pop();
            //REQUIRED patchNo
            if(instance.patchNo == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("patchNo is required by the proto specification.");
            // The null checks run field by field. A null patchURL or patchMD5 therefore throws
            // after earlier fields have already reached the stream, which can leave a partial
            // message on a shared stream.
            stream.WriteByte(0xa);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.patchNo));
            //REQUIRED patchURL
            if(instance.patchURL == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("patchURL is required by the proto specification.");
            stream.WriteByte(0x12);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.patchURL));
            //REQUIRED patchSIZE
            stream.WriteByte(24);
            // patchSIZE has no null state and is always written, even when it is 0: key 24
            // followed by the single byte 0.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.patchSIZE);
            //REQUIRED patchMD5
            if(instance.patchMD5 == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("patchMD5 is required by the proto specification.");
            stream.WriteByte(0x22);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.patchMD5));
            
            stack.Push(memoryStream);
        }
        
        /// <summary>
        /// Helper: Serialize to a byte array
        /// </summary>
        public static byte[] SerializeToBytes(PatchInfo instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                // Returns a new array with exactly the bytes of one message, with no length
                // prefix.
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(System.IO.Stream stream, PatchInfo instance)
        {
            // Building the array first gives the byte count that must precede the message as a
            // varint. DeserializeLengthDelimited expects this layout.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
