namespace cs {
    public class CSQueryGoldShopGoodsInfoRes {
        
        private int _RetCode;
        
        private uint _LimitLeft;
        
        public CSQueryGoldShopGoodsInfoRes() {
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
        
        public uint LimitLeft {
            get {
                return this._LimitLeft;
            }
            set {
                this._LimitLeft = value;
            }
        }
        
        public void Clear() {
            this.RetCode = default(int);
            this.LimitLeft = default(uint);
        }
        
        public static CSQueryGoldShopGoodsInfoRes Deserialize(global::System.IO.Stream stream) {
            CSQueryGoldShopGoodsInfoRes instance = new CSQueryGoldShopGoodsInfoRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CSQueryGoldShopGoodsInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
            CSQueryGoldShopGoodsInfoRes instance = new CSQueryGoldShopGoodsInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSQueryGoldShopGoodsInfoRes DeserializeLength(global::System.IO.Stream stream, int length) {
            CSQueryGoldShopGoodsInfoRes instance = new CSQueryGoldShopGoodsInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSQueryGoldShopGoodsInfoRes Deserialize(byte[] buffer) {
            CSQueryGoldShopGoodsInfoRes instance = new CSQueryGoldShopGoodsInfoRes();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static CSQueryGoldShopGoodsInfoRes Deserialize(byte[] buffer, CSQueryGoldShopGoodsInfoRes instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer)) {
                Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static CSQueryGoldShopGoodsInfoRes Deserialize(global::System.IO.Stream stream, CSQueryGoldShopGoodsInfoRes instance) {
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
                        instance.LimitLeft = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static CSQueryGoldShopGoodsInfoRes DeserializeLengthDelimited(global::System.IO.Stream stream, CSQueryGoldShopGoodsInfoRes instance) {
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
                        instance.LimitLeft = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        
        public static CSQueryGoldShopGoodsInfoRes DeserializeLength(global::System.IO.Stream stream, int length, CSQueryGoldShopGoodsInfoRes instance) {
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
                        instance.LimitLeft = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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


        public static void Serialize(global::System.IO.Stream stream, CSQueryGoldShopGoodsInfoRes instance) {
            if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            System.IO.MemoryStream ms = stack.Pop();

            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.RetCode)));
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.LimitLeft);

            stack.Push(ms);
        }
        
        public static byte[] SerializeToBytes(CSQueryGoldShopGoodsInfoRes instance) {
            using (global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream()) {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSQueryGoldShopGoodsInfoRes instance) {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }

        [global::System.ThreadStatic]
        private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}
