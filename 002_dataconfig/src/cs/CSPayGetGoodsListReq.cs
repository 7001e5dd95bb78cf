/*
 * Holds a request message with a single string field, PackageName, and converts it to and from the
 * protocol buffer wire format using the SilentOrbit ProtocolBuffers parser. Every Deserialize
 * overload that creates an instance hands off to one of three loops. The first reads to the end of
 * the stream, the second reads a varint length prefix and stops at that bound, and the third stops
 * at a length the caller gives. Each loop dispatches on the key byte, stores field 1 and skips
 * unknown fields. Serialize writes field 1 only when PackageName is non-null, and SerializeToBytes
 * and SerializeLengthDelimited build on it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace cs {
    
    /// <summary>
    /// Instances are mutable and can be refilled: the overloads that take an existing instance
    /// write into it without clearing it first, so a field missing from the input keeps whatever
    /// value the instance already held.
    /// </summary>
    public class CSPayGetGoodsListReq {
        /// <summary>
        /// === Construction/Destruction === 
        /// 默认的构造函数
        /// </summary>
        public CSPayGetGoodsListReq() {
            // Clear sets PackageName to an empty string, so a fresh instance never holds null and
            // Serialize writes the field even when nothing was assigned.
            this.Clear();
        }
        /// <summary>
        /// === Fields === 
        /// 变量数组
        /// <summary>PackageName</summary>
        /// 客户端包名
        public string PackageName {
            get { return _PackageName; }
            set  { this._PackageName = value; }
        }

        private string _PackageName;
        
        public void Clear() {
            this._PackageName = "";
        }
        
        public static CSPayGetGoodsListReq Deserialize(global::System.IO.Stream stream) {
            CSPayGetGoodsListReq instance = new CSPayGetGoodsListReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSPayGetGoodsListReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
            CSPayGetGoodsListReq instance = new CSPayGetGoodsListReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSPayGetGoodsListReq DeserializeLength(global::System.IO.Stream stream, int length) {
            CSPayGetGoodsListReq instance = new CSPayGetGoodsListReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream so the read-to-end loop stops at the array's end; the
        /// stream is disposed once parsing returns.
        /// </summary>
        public static CSPayGetGoodsListReq Deserialize(byte[] buffer) {
            CSPayGetGoodsListReq instance = new CSPayGetGoodsListReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSPayGetGoodsListReq Deserialize(byte[] buffer,CSPayGetGoodsListReq instance) {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// ThreadStatic gives each thread its own stack, but the initializer runs only for the
        /// thread that first touches the class; other threads start with null, which is why
        /// Serialize checks for null before use.
        /// </summary>
        [System.ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

        /// <summary>
        /// Reads fields until ReadByte reports end of stream, so the whole rest of the stream is
        /// treated as this message; reaching the end is the normal exit, not an error.
        /// </summary>
        public static CSPayGetGoodsListReq Deserialize(global::System.IO.Stream stream, CSPayGetGoodsListReq instance) {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // Key byte 10 is field 1 with wire type 2 (1 << 3 | 2), a length-delimited
                    // value read as a string; if field 1 appears twice, the later value overwrites
                    // the earlier one.
                    case 10:
                        instance.PackageName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                  default:
                    {
                        // Any other key, including multi-byte keys for field numbers above 15, is
                        // decoded in full here so the unknown field can be skipped instead of
                        // breaking the parse.
                        var key=SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is not valid in the protocol buffer format, so it signals
                        // a corrupt or misaligned stream.
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        // Skips the value according to its wire type, leaving the stream at the
                        // next key.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);   
                        continue;  
                    }
                }
                
            }

            
            
            return instance;
        }

        public static CSPayGetGoodsListReq DeserializeLengthDelimited(global::System.IO.Stream stream, CSPayGetGoodsListReq instance) {
            // The limit is the varint length plus the position after that varint: a prefix of 5
            // that ends at position 11 gives a limit of 16. The stream must support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Landing exactly on the limit ends the message; going past it means a value ran
                // over the declared length, and the data is rejected.
                if (stream.Position >= limit)
            {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Here, end of stream inside the declared length is an error, unlike in the
                // read-to-end loop.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.PackageName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                  default:
                    {
                        var key=SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);   
                        continue;  
                    }
                }
                
            }
            return instance;
        }

        public static CSPayGetGoodsListReq DeserializeLength(global::System.IO.Stream stream, int length, CSPayGetGoodsListReq instance) {
            // Same bounded loop as DeserializeLengthDelimited, but the caller supplies the length
            // instead of a varint prefix; position 40 and length 12 give a limit of 52.
            long limit = stream.Position + length;
            while(true)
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
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.PackageName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                  default:
                    {
                        var key=SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);   
                        continue;  
                    }
                }
                
            }
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, CSPayGetGoodsListReq instance) {
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msByteArr = stack.Pop();

            // A null PackageName omits the field entirely, while an empty string still writes key
            // 10 followed by a zero length. For "ab" the output is 10, 2 and then the two UTF-8
            // bytes.
            if (instance.PackageName != null)
            {
                stream.WriteByte(10);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.PackageName));
            }
            
            stack.Push(msByteArr);
        }

        /// <summary>
        /// Serializes into a new MemoryStream and copies out exactly the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(CSPayGetGoodsListReq instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the message size as a varint before the message, the framing that
        /// DeserializeLengthDelimited expects when reading it back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSPayGetGoodsListReq instance) {
            var data = CSPayGetGoodsListReq.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
}

#pragma warning restore 1591, 0612, 3021, 8981
#endregion
