namespace cs {
    public class CSGoldShopBuyGoodsReq {
        
        private uint _GoodsID;
        
        private uint _GoodsNum = 1;
        
        public CSGoldShopBuyGoodsReq() {
            this.Clear();
        }
        
        public uint GoodsID {
            get {
                return this._GoodsID;
            }
            set {
                this._GoodsID = value;
            }
        }
        
        public uint GoodsNum {
            get {
                return this._GoodsNum;
            }
            set {
                this._GoodsNum = value;
            }
        }

        public void Clear() {
            this.GoodsID = 0;
        }
        
        public static CSGoldShopBuyGoodsReq Deserialize(global::System.IO.Stream stream) {
            CSGoldShopBuyGoodsReq instance = new CSGoldShopBuyGoodsReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CSGoldShopBuyGoodsReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
            CSGoldShopBuyGoodsReq instance = new CSGoldShopBuyGoodsReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSGoldShopBuyGoodsReq DeserializeLength(global::System.IO.Stream stream, int length) {
            CSGoldShopBuyGoodsReq instance = new CSGoldShopBuyGoodsReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSGoldShopBuyGoodsReq Deserialize(byte[] buffer) {
            CSGoldShopBuyGoodsReq instance = new CSGoldShopBuyGoodsReq();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static CSGoldShopBuyGoodsReq Deserialize(byte[] buffer, CSGoldShopBuyGoodsReq instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static CSGoldShopBuyGoodsReq Deserialize(global::System.IO.Stream stream, CSGoldShopBuyGoodsReq instance) {
            instance.GoodsNum = 1;
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                switch (keyByte) {
                    case 8:
                        instance.GoodsID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.GoodsNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static CSGoldShopBuyGoodsReq DeserializeLengthDelimited(global::System.IO.Stream stream, CSGoldShopBuyGoodsReq instance) {
            instance.GoodsNum = 1;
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
                switch (keyByte) {
                    case 8:
                        instance.GoodsID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.GoodsNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static CSGoldShopBuyGoodsReq DeserializeLength(global::System.IO.Stream stream, int length, CSGoldShopBuyGoodsReq instance) {
            instance.GoodsNum = 1;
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
                switch (keyByte) {
                    case 8:
                        instance.GoodsID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.GoodsNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static void Serialize(global::System.IO.Stream stream, CSGoldShopBuyGoodsReq instance) {
            if (stack == null) {
                stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            }
            System.IO.MemoryStream ms = stack.Pop();

            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.GoodsID);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.GoodsNum);

            stack.Push(ms);
        }
        
        public static byte[] SerializeToBytes(CSGoldShopBuyGoodsReq instance) {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream()) {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSGoldShopBuyGoodsReq instance) {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }

        [global::System.ThreadStatic]
        private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}
