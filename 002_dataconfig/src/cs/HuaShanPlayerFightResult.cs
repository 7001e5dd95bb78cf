/// <summary>
/// cs协议: Huashan.proto/HuaShanPlayerFightResult
/// 玩家战报信息
/// </summary>
namespace cs{
    /// <summary>
    /// One player's fight record: a nested RoleID message plus two unsigned counters, KillNum and
    /// Damage.
    /// </summary>
    public class HuaShanPlayerFightResult
    {
    	public HuaShanPlayerFightResult()
        {
            Clear();
        }

        /// <summary>
        /// RoleID stays null until a decode or a caller sets it, and Serialize refuses to write
        /// while it is null.
        /// </summary>
        public MyUint64 RoleID { get; set; }
        public uint KillNum { get; set; }
        public ulong Damage { get; set; }

        /// <summary>
        /// RoleID is cleared in place rather than set to null. The next decode then fills the same
        /// object through the non-null branch.
        /// </summary>
        public void Clear()
        {		
            if(RoleID != null)
            {
                RoleID.Clear();
            }
                    KillNum = (uint)0;
            Damage = (ulong)0;
		}

        /// <summary>
        /// The static overloads without an instance argument decode into a new object, whose RoleID
        /// starts as null.
        /// </summary>
        public static HuaShanPlayerFightResult Deserialize(System.IO.Stream  stream)
        {
            HuaShanPlayerFightResult instance = new HuaShanPlayerFightResult();
            Deserialize(stream, instance);
            return instance;
        }


        public static HuaShanPlayerFightResult DeserializeLengthDelimited(System.IO.Stream stream)
        {
            HuaShanPlayerFightResult instance = new HuaShanPlayerFightResult();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static HuaShanPlayerFightResult DeserializeLength(System.IO.Stream stream, int length)
        {
            HuaShanPlayerFightResult instance = new HuaShanPlayerFightResult();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream, which is disposed after the read.
        /// </summary>
        public static HuaShanPlayerFightResult Deserialize(byte[] buffer)
        {
            HuaShanPlayerFightResult instance = new HuaShanPlayerFightResult();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static HuaShanPlayerFightResult Deserialize(byte[] buffer, HuaShanPlayerFightResult instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Reads until the stream ends. Each scalar key simply overwrites its field, so if a key
        /// repeats, the last value read is kept.
        /// </summary>
        public static HuaShanPlayerFightResult Deserialize(System.IO.Stream stream, HuaShanPlayerFightResult instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2 (length-delimited).
                    case 10:
                        // A new RoleID object is created only when none exists; otherwise the
                        // existing object is decoded into.
                        if(instance.RoleID == null)
                            instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                        continue;
                    // Key 16 is field 2 as a varint. Key 24 below is field 3 as a varint.
                    case 16:
                        instance.KillNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Damage = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                }
                                       
                // Other keys are decoded in full. Field 0 is rejected, and any other field is
                // skipped according to its wire type.
                var skey = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = skey.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, skey);
            }
            
            return instance;
        }
        public static HuaShanPlayerFightResult DeserializeLengthDelimited(System.IO.Stream stream, HuaShanPlayerFightResult instance)
        {
            // The varint prefix plus the current Position gives the absolute end of this message.
            // The stream must support Position.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before the limit is an error in this reader.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        if(instance.RoleID == null)
                            instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                        continue;
                    case 16:
                        instance.KillNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Damage = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                }
                                       
                var skey = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = skey.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, skey);
            }
            // A field that ends past the limit leaves Position beyond it, and that case is
            // reported here.
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        public static HuaShanPlayerFightResult DeserializeLength(System.IO.Stream stream, int length, HuaShanPlayerFightResult instance)
        {
            // Same as the prefixed reader, except the caller supplies the length.
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        if(instance.RoleID == null)
                            instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                            MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                        continue;
                    case 16:
                        instance.KillNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Damage = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                }
                                       
                var skey = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = skey.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, skey);
            }
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, HuaShanPlayerFightResult instance)
        {
            // The ThreadStatic initializer only covers the first thread, so other threads create
            // their stack here.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var _ms = stack.Pop();
            // This check runs before any byte is written, so a null RoleID leaves the output
            // stream untouched.
            if(instance.RoleID == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("RoleID is required by the proto specification.");
            stream.WriteByte((byte) 10);
            // The scratch stream is reset so the measured length covers only RoleID's own bytes.
            _ms.SetLength(0);
            MyUint64.Serialize(_ms, instance.RoleID);
            uint _size = (uint)_ms.Length;
            // The length prefix goes first, then the buffered RoleID bytes are copied.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _size);
            _ms.WriteTo(stream);
        //instance.KillNum
            stream.WriteByte((byte) 16);
            // KillNum and Damage are always written, even when they are zero. For example, KillNum
            // 3 and Damage 300 append the bytes 0x10 0x03 0x18 0xAC 0x02.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.KillNum);
        //instance.Damage
            stream.WriteByte((byte) 24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Damage);
            // The scratch stream goes back on this thread's stack for the next call.
            stack.Push(_ms);
        }

        /// <summary>
        /// Encodes into a fresh MemoryStream and returns a copy of its bytes, with no length
        /// prefix.
        /// </summary>
        public static byte[] SerializeToBytes(HuaShanPlayerFightResult instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The whole record is buffered first so its byte count can be written as a varint before
        /// the bytes themselves.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, HuaShanPlayerFightResult instance)
        {
                byte[] buffer = SerializeToBytes(instance);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
                stream.Write(buffer, 0, buffer.Length);
        }
        [System.ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}
