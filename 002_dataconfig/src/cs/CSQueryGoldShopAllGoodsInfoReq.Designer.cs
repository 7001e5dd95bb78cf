namespace cs {
    public class CSQueryGoldShopAllGoodsInfoReq {
        
        private uint _ShopID;
        
        public CSQueryGoldShopAllGoodsInfoReq() {
            this.Clear();
        }
        
        public uint ShopID {
            get {
                return this._ShopID;
            }
            set {
                this._ShopID = value;
            }
        }

        public void Clear() {
            this.ShopID = default(uint);
        }
        
        public static CSQueryGoldShopAllGoodsInfoReq Deserialize(global::System.IO.Stream stream) {
            CSQueryGoldShopAllGoodsInfoReq instance = new CSQueryGoldShopAllGoodsInfoReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CSQueryGoldShopAllGoodsInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
            CSQueryGoldShopAllGoodsInfoReq instance = new CSQueryGoldShopAllGoodsInfoReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSQueryGoldShopAllGoodsInfoReq DeserializeLength(global::System.IO.Stream stream, int length) {
            CSQueryGoldShopAllGoodsInfoReq instance = new CSQueryGoldShopAllGoodsInfoReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSQueryGoldShopAllGoodsInfoReq Deserialize(byte[] buffer) {
            CSQueryGoldShopAllGoodsInfoReq instance = new CSQueryGoldShopAllGoodsInfoReq();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static CSQueryGoldShopAllGoodsInfoReq Deserialize(byte[] buffer, CSQueryGoldShopAllGoodsInfoReq instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static CSQueryGoldShopAllGoodsInfoReq Deserialize(global::System.IO.Stream stream, CSQueryGoldShopAllGoodsInfoReq instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                if ((keyByte == 8)) {
                    instance.ShopID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint field = key.Field;
                if (field == 0) {
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static CSQueryGoldShopAllGoodsInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, CSQueryGoldShopAllGoodsInfoReq instance) {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                if ((stream.Position >= limit)) {
                    if ((stream.Position == limit)) {
                        break;
                    }
                    else {
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                if ((keyByte == 8)) {
                    instance.ShopID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint field = key.Field;
                if (field == 0) {
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static CSQueryGoldShopAllGoodsInfoReq DeserializeLength(global::System.IO.Stream stream, int length, CSQueryGoldShopAllGoodsInfoReq instance) {
            long limit = (stream.Position + length);
            while (true) {
                if ((stream.Position >= limit)) {
                    if ((stream.Position == limit)) {
                        break;
                    }
                    else {
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new global::System.IO.EndOfStreamException();
                }
                if ((keyByte == 8)) {
                    instance.ShopID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                uint field = key.Field;
                if (field == 0) {
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }


        public static void Serialize(global::System.IO.Stream stream, CSQueryGoldShopAllGoodsInfoReq instance) {
            if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            System.IO.MemoryStream ms = stack.Pop();

            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ShopID);

            stack.Push(ms);
        }
        
        public static byte[] SerializeToBytes(CSQueryGoldShopAllGoodsInfoReq instance) {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream()) {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSQueryGoldShopAllGoodsInfoReq instance) {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }

        [global::System.ThreadStatic]
        private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}
