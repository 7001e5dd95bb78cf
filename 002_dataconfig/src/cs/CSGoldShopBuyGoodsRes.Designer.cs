namespace cs {
    public class CSGoldShopBuyGoodsRes {
        
        private int _RetCode;
        
        private int _CurrencyID;
        
        private uint _CurrencyNum;
        
        private uint _RemainGoodsNum;
        
        public CSGoldShopBuyGoodsRes() {
            this.Clear();
        }
        
        public int RetCode {
            get {
                return this._RetCode;
            }
            set {
                this._RetCode = value;
            }
        }
        
        public int CurrencyID {
            get {
                return this._CurrencyID;
            }
            set {
                this._CurrencyID = value;
            }
        }
        
        public uint CurrencyNum {
            get {
                return this._CurrencyNum;
            }
            set {
                this._CurrencyNum = value;
            }
        }
        
        public uint RemainGoodsNum {
            get {
                return this._RemainGoodsNum;
            }
            set {
                this._RemainGoodsNum = value;
            }
        }
        
        public void Clear() {
            this.RetCode = default(int);
            this.CurrencyID = default(int);
            this.CurrencyNum = default(uint);
            this.RemainGoodsNum = default(uint);
        }
        
        public static CSGoldShopBuyGoodsRes Deserialize(global::System.IO.Stream stream) {
            CSGoldShopBuyGoodsRes instance = new CSGoldShopBuyGoodsRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CSGoldShopBuyGoodsRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
            CSGoldShopBuyGoodsRes instance = new CSGoldShopBuyGoodsRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSGoldShopBuyGoodsRes DeserializeLength(global::System.IO.Stream stream, int length) {
            CSGoldShopBuyGoodsRes instance = new CSGoldShopBuyGoodsRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSGoldShopBuyGoodsRes Deserialize(byte[] buffer) {
            CSGoldShopBuyGoodsRes instance = new CSGoldShopBuyGoodsRes();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static CSGoldShopBuyGoodsRes Deserialize(byte[] buffer, CSGoldShopBuyGoodsRes instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static CSGoldShopBuyGoodsRes Deserialize(global::System.IO.Stream stream, CSGoldShopBuyGoodsRes instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                switch (keyByte) {
                    case 8:
                        instance.RetCode = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.CurrencyID = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 24:
                        instance.CurrencyNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.RemainGoodsNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static CSGoldShopBuyGoodsRes DeserializeLengthDelimited(global::System.IO.Stream stream, CSGoldShopBuyGoodsRes instance) {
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
                        instance.RetCode = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.CurrencyID = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 24:
                        instance.CurrencyNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.RemainGoodsNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static CSGoldShopBuyGoodsRes DeserializeLength(global::System.IO.Stream stream, int length, CSGoldShopBuyGoodsRes instance) {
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
                        instance.RetCode = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 16:
                        instance.CurrencyID = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                    case 24:
                        instance.CurrencyNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.RemainGoodsNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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


        public static void Serialize(global::System.IO.Stream stream, CSGoldShopBuyGoodsRes instance) {
            if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            System.IO.MemoryStream ms = stack.Pop();

            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.RetCode)));
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.CurrencyID)));
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.CurrencyNum);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RemainGoodsNum);

            stack.Push(ms);
        }
        
        public static byte[] SerializeToBytes(CSGoldShopBuyGoodsRes instance) {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream()) {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSGoldShopBuyGoodsRes instance) {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }

        [global::System.ThreadStatic]
        private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}
