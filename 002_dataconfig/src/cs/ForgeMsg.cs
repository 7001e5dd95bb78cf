/*
 * Holds one message of three fields, a string, a 32-bit unsigned number and a nested Equip, and
 * converts it to and from the protocol buffer wire format using the SilentOrbit ProtocolParser
 * helpers. The static Deserialize overloads either build a new instance or fill one passed in.
 * They differ only in where parsing stops: at the end of the stream, after a varint length prefix
 * read first, or after a byte count given by the caller. Serialize writes the fields in
 * field-number order, first buffering the nested Equip in a pooled per-thread MemoryStream so its
 * length can be written ahead of it.
 */
namespace cs {
    public class ForgeMsg {

        /// <summary>
        /// Construction goes through Clear, so a new message starts with an empty Rolename and a
        /// zero MsgID. EquipInfo stays null until a field 3 arrives during parsing.
        /// </summary>
        public ForgeMsg() {
            Clear();
        }

        public string Rolename { get; set; }
        public uint MsgID { get; set; }
        public Equip EquipInfo { get; set; }
        /// <summary>
        /// Resets the fields for reuse. An existing EquipInfo is cleared in place rather than
        /// dropped, so later parsing fills that same object.
        /// </summary>
        public void Clear() {
            Rolename = "";
            this.MsgID = 0u;
            if (this.EquipInfo != null)
                this.EquipInfo.Clear();
        }

        /// <summary>
        /// Parses until the stream ends, so the stream must hold exactly this one message with no
        /// length prefix.
        /// </summary>
        public static cs.ForgeMsg Deserialize(System.IO.Stream stream) {
            cs.ForgeMsg instance = new cs.ForgeMsg();
            ForgeMsg.Deserialize(stream, instance);
            return instance;
        }

         
        public static cs.ForgeMsg DeserializeLengthDelimited(System.IO.Stream stream) {
            cs.ForgeMsg instance = new cs.ForgeMsg();
            ForgeMsg.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

         
        public static cs.ForgeMsg DeserializeLength(System.IO.Stream stream, int length) {
            cs.ForgeMsg instance = new cs.ForgeMsg();
            ForgeMsg.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static cs.ForgeMsg Deserialize(byte[] buffer) {
            cs.ForgeMsg instance = new cs.ForgeMsg();
            using (var ms = new System.IO.MemoryStream(buffer))
                ForgeMsg.Deserialize(ms, instance);
            return instance;
        }

                    /// <summary>
                    /// Fills the given instance instead of a new one. Nothing is cleared first, so
                    /// fields absent from the buffer keep whatever values the instance already had.
                    /// </summary>
                    public static cs.ForgeMsg Deserialize(byte[] buffer, cs.ForgeMsg instance) {
                using (var ms = new System.IO.MemoryStream(buffer))
            ForgeMsg.Deserialize(ms, instance);
            return instance;
        }
        

        /// <summary>
        /// Each pass reads one key byte. For field numbers below 16 the whole key fits in that
        /// byte, computed as field number times 8 plus wire type. A read of -1 means end of stream
        /// and is the normal way out of this loop.
        /// </summary>
        public static cs.ForgeMsg Deserialize(System.IO.Stream stream, cs.ForgeMsg instance) {
                    while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte) {
                                        // 10 is field 1 with wire type 2, a length-prefixed UTF-8
                                        // string.
                                        case 10:
                        instance.Rolename = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                                        // 16 is field 2 with wire type 0, a varint.
                                        case 16:
                        instance.MsgID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        // 26 is field 3, a length-prefixed nested Equip. An
                                        // existing EquipInfo is reused and filled in place.
                                        case 26:
                        if(instance.EquipInfo == null)
                            instance.EquipInfo = cs.Equip.DeserializeLengthDelimited(stream);
                        else
                            cs.Equip.DeserializeLengthDelimited(stream, instance.EquipInfo);
                        continue;
                }
                
                
                // Any key byte not matched above lands here, including a known field number sent
                // with a different wire type. ReadKey decodes the full varint key starting from
                // this byte, and SkipKey discards the payload so parsing can continue.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field number 0 is not valid in the format, so it signals corrupt or misaligned
                // input.
                if(field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
                        
            return instance;
        }

         
        public static cs.ForgeMsg DeserializeLengthDelimited(System.IO.Stream stream, cs.ForgeMsg instance) {
                    // limit is the absolute stream position where this message ends. For example,
                    // a prefix of 5 read when Position is 10 gives 15. The stream must therefore
                    // support Position.
                    long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of data before the limit means the message was cut short, so here it
                // is an error rather than a normal end.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte) {
                                        case 10:
                        instance.Rolename = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                                        case 16:
                        instance.MsgID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 26:
                        if(instance.EquipInfo == null)
                            instance.EquipInfo = cs.Equip.DeserializeLengthDelimited(stream);
                        else
                            cs.Equip.DeserializeLengthDelimited(stream, instance.EquipInfo);
                        continue;
                }
                
                
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            // A field whose payload crosses the limit leaves Position past it. The loop then
            // stops, and this check rejects the message.
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                
            return instance;
        }
        

         
        public static cs.ForgeMsg DeserializeLength(System.IO.Stream stream, int length, cs.ForgeMsg instance) {
                    // Uses the same bounded loop as the length-delimited form, but the byte count
                    // comes from the caller, not from the stream.
                    long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte) {
                                        case 10:
                        instance.Rolename = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                                        case 16:
                        instance.MsgID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 26:
                        if(instance.EquipInfo == null)
                            instance.EquipInfo = cs.Equip.DeserializeLengthDelimited(stream);
                        else
                            cs.Equip.DeserializeLengthDelimited(stream, instance.EquipInfo);
                        continue;
                }
                
                
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                
            return instance;
        }

         
         
        public static void Serialize(System.IO.Stream stream, cs.ForgeMsg instance) {
            // A ThreadStatic field's initializer runs on only one thread, so on any other thread
            // stack starts out null and is created here on first use.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            // msField is a scratch stream borrowed from this thread's pool and pushed back at the
            // end.
            var msField = stack.Pop();
            
            // A null Rolename writes nothing. The empty string set by Clear still writes key 10
            // followed by a zero length.
            if(instance.Rolename != null)
            {
                stream.WriteByte((byte)10);
                var RolenameBytes = System.Text.Encoding.UTF8.GetBytes(instance.Rolename);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, RolenameBytes);
            }

            // MsgID is written even when it is zero.
            stream.WriteByte((byte)16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.MsgID);

            if(instance.EquipInfo != null)
            {
                stream.WriteByte((byte)26);
                
                // The Equip is serialized into the emptied scratch stream first, because its byte
                // length has to be written before its body.
                msField.SetLength(0);
                cs.Equip.Serialize(msField, instance.EquipInfo);
                uint EquipInfoSize = (uint)msField.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, EquipInfoSize);
                msField.WriteTo(stream);
            }
                    stack.Push(msField);
        }
        
         
        public static byte[] SerializeToBytes(cs.ForgeMsg instance) {
            using (var ms = new System.IO.MemoryStream())
            {
                ForgeMsg.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

         
        /// <summary>
        /// For example, a 3-byte body goes out as the varint 3 followed by those 3 bytes, which
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, cs.ForgeMsg instance) {
            byte[] data = ForgeMsg.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        /// <summary>
        /// Each thread gets its own pool, so Serialize calls running on different threads never
        /// share scratch streams.
        /// </summary>
        [System.ThreadStaticAttribute]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}
