/*
 * Holds a message of fifteen fields: unsigned ids and states, two signed ints, a repeated list of
 * SingleOutWardInfo, and nested RideInfo, PokemonInfo and HaloData. It converts this message to
 * and from the protocol buffer wire format with the SilentOrbit ProtocolParser helpers. List
 * elements come from a per-instance pool, OutWardInfoCacheList, which starts with 50 objects.
 * Parsing takes one element from the pool for each field 3 entry, and Clear hands every list
 * element back. The three Deserialize loops share the same switch on single-byte keys and differ
 * only in where they stop. Serialize writes every field in number order, buffering each nested
 * message in a per-thread scratch stream to learn its length first.
 */
namespace cs {
    public class ViewOtherInfo {
        /// <summary>
        /// The pool of spare list elements. It is an instance field, so each ViewOtherInfo keeps
        /// its own pool. The 50 is only the starting size, since returned elements are appended
        /// without any cap.
        /// </summary>
        public System.Collections.Generic.List<SingleOutWardInfo> OutWardInfoCacheList = new System.Collections.Generic.List<SingleOutWardInfo>(50);
        /// <summary>
        /// The order here matters. The list must exist before Clear walks it, and the pool's field
        /// initializer has already run before this body, so InitAllCacheList can fill the pool.
        /// </summary>
        public ViewOtherInfo() {
            this.OutWardInfo = new System.Collections.Generic.List<cs.SingleOutWardInfo>();
            InitAllCacheList();
            Clear();
        }
        public uint uiClothseID { get; set; }
        public uint uiWeaponID { get; set; }
        public System.Collections.Generic.List<SingleOutWardInfo> OutWardInfo { get; set; }
        public RideInfo RideInfo { get; set; }
        public uint PickState { get; set; }
        public uint CurServerID { get; set; }
        public uint SelfServerID { get; set; }
        public uint SrcServerID { get; set; }
        public uint WingModelID { get; set; }
        public uint FairyModelID { get; set; }
        public PokemonInfo PokemonInfo { get; set; }
        public int Division { get; set; }
        public uint NowOutWardWeaponID { get; set; }
        public HaloData HaloData { get; set; }
        public int IsBigBattleZone { get; set; }
        /// <summary>
        /// Resets every field for reuse. Nested RideInfo, PokemonInfo and HaloData are cleared in
        /// place and kept rather than set to null, so later parsing refills the same objects.
        /// </summary>
        public void Clear() {
            this.uiClothseID = 0u;
            this.uiWeaponID = 0u;
            if (this.OutWardInfo != null) {
                // Each element is cleared and handed back to the pool before the list itself is
                // emptied, so no element ends up both in the list and in the pool.
                for (int i =0;i< this.OutWardInfo.Count;i++)
                {
                    this.OutWardInfo[i].Clear();
                    this.ReturnOutWardInfoElement(this.OutWardInfo[i]);
                }
                this.OutWardInfo.Clear();
            }
            if (this.RideInfo != null)
                this.RideInfo.Clear();
            this.PickState = 0u;
            this.CurServerID = 0u;
            this.SelfServerID = 0u;
            this.SrcServerID = 0u;
            this.WingModelID = 0u;
            this.FairyModelID = 0u;
            if (this.PokemonInfo != null)
                this.PokemonInfo.Clear();
            this.Division = 0;
            this.NowOutWardWeaponID = 0u;
            if (this.HaloData != null)
                this.HaloData.Clear();
            this.IsBigBattleZone = 0;
        }
        /// <summary>
        /// Discards whatever the pool held and refills it with 50 new elements. Elements currently
        /// in OutWardInfo are not touched.
        /// </summary>
        public void InitAllCacheList()
        {
            OutWardInfoCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                OutWardInfoCacheList.Add(new SingleOutWardInfo());
            }
        }
        /// <summary>
        /// Takes the first pooled element, or allocates a new one once the pool is empty, so
        /// parsing more than 50 entries still works. RemoveAt(0) shifts the remaining pool entries
        /// down. The element is not cleared here; pooled elements were cleared when returned, and
        /// new ones are freshly constructed.
        /// </summary>
        public SingleOutWardInfo GetFreeOutWardInfoElement()
        {
            SingleOutWardInfo elment = null;
            if (OutWardInfoCacheList.Count > 0)
            {
                elment = OutWardInfoCacheList[0];
                OutWardInfoCacheList.RemoveAt(0);
            }
            else
            {
                elment = new SingleOutWardInfo();
            }
            return elment;
        }
        /// <summary>
        /// A reference check stops the same object from entering the pool twice, which would later
        /// let two list slots share it. An element not already pooled is cleared and appended to
        /// the end. The scan is linear in the pool size.
        /// </summary>
        public void ReturnOutWardInfoElement(SingleOutWardInfo element)
        {
            bool bIn = false;
            for (int i = 0; i < OutWardInfoCacheList.Count; i++)
            {
                if (OutWardInfoCacheList[i] == element)
                {
                    bIn = true;
                    break;
                }
            }
            if (bIn == false)
            {
                element.Clear();
                OutWardInfoCacheList.Add(element);
            }

        }

        public static cs.ViewOtherInfo Deserialize(System.IO.Stream stream) {
            cs.ViewOtherInfo instance = new cs.ViewOtherInfo();
            ViewOtherInfo.Deserialize(stream, instance);
            return instance;
        }

         
        public static cs.ViewOtherInfo DeserializeLengthDelimited(System.IO.Stream stream) {
            cs.ViewOtherInfo instance = new cs.ViewOtherInfo();
            ViewOtherInfo.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

         
        public static cs.ViewOtherInfo DeserializeLength(System.IO.Stream stream, int length) {
            cs.ViewOtherInfo instance = new cs.ViewOtherInfo();
            ViewOtherInfo.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static cs.ViewOtherInfo Deserialize(byte[] buffer) {
            cs.ViewOtherInfo instance = new cs.ViewOtherInfo();
            using (var ms = new System.IO.MemoryStream(buffer))
                ViewOtherInfo.Deserialize(ms, instance);
            return instance;
        }

                    /// <summary>
                    /// Fills the given instance. Field 3 entries are appended to whatever
                    /// OutWardInfo already holds, so Clear must run first if the list should
                    /// contain only the buffer's entries.
                    /// </summary>
                    public static cs.ViewOtherInfo Deserialize(byte[] buffer, cs.ViewOtherInfo instance) {
                using (var ms = new System.IO.MemoryStream(buffer))
            ViewOtherInfo.Deserialize(ms, instance);
            return instance;
        }
        

        /// <summary>
        /// The list is recreated if it was set to null, because field 3 entries are added to it.
        /// </summary>
        public static cs.ViewOtherInfo Deserialize(System.IO.Stream stream, cs.ViewOtherInfo instance) {
                    if(instance.OutWardInfo == null)
                        instance.OutWardInfo = new System.Collections.Generic.List<cs.SingleOutWardInfo>();
                while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte) {
                                        // Each key byte is field number times 8 plus wire type, so
                                        // 8 is field 1 as a varint. The other varint keys below
                                        // are 16, 40 through 80, 96, 104 and 120, for fields 2, 5
                                        // to 10, 12, 13 and 15.
                                        case 8:
                        instance.uiClothseID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 16:
                        instance.uiWeaponID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        // 26 is field 3, a length-prefixed and repeated entry.
                                        // Each occurrence takes an element from the pool, parses
                                        // into it and appends it, so three such keys add three
                                        // entries.
                                        case 26:
                                        {
                                            var item= instance.GetFreeOutWardInfoElement();
                                            SingleOutWardInfo.DeserializeLengthDelimited(stream, item);
                                            instance.OutWardInfo.Add(item);
                                            continue;
                                        }
                        
                                        // 34 is field 4. An existing RideInfo is filled in place;
                                        // otherwise a new one is parsed.
                                        case 34:
                        if(instance.RideInfo == null)
                            instance.RideInfo = cs.RideInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.RideInfo.DeserializeLengthDelimited(stream, instance.RideInfo);
                        continue;
                                        case 40:
                        instance.PickState = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 48:
                        instance.CurServerID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 56:
                        instance.SelfServerID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 64:
                        instance.SrcServerID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 72:
                        instance.WingModelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 80:
                        instance.FairyModelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        // 90 is field 11, a nested PokemonInfo handled the same
                                        // way as RideInfo.
                                        case 90:
                        if(instance.PokemonInfo == null)
                            instance.PokemonInfo = cs.PokemonInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.PokemonInfo.DeserializeLengthDelimited(stream, instance.PokemonInfo);
                        continue;
                                        // Division is read as a 64-bit varint and then cast to
                                        // int, which undoes the sign extension done in Serialize.
                                        // For example, -1 was written as the ulong
                                        // 0xFFFFFFFFFFFFFFFF, and its low 32 bits give back -1.
                                        case 96:
                        instance.Division = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                                        case 104:
                        instance.NowOutWardWeaponID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        // 114 is field 14, a nested HaloData handled the same way.
                                        case 114:
                        if(instance.HaloData == null)
                            instance.HaloData = cs.HaloData.DeserializeLengthDelimited(stream);
                        else
                            cs.HaloData.DeserializeLengthDelimited(stream, instance.HaloData);
                        continue;
                                        case 120:
                        instance.IsBigBattleZone = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                
                // Keys not matched above are decoded in full here and their payloads skipped. This
                // includes multi-byte keys for field numbers 16 and up.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
                        
            return instance;
        }

         
        public static cs.ViewOtherInfo DeserializeLengthDelimited(System.IO.Stream stream, cs.ViewOtherInfo instance) {
                    // The same null guard as in Deserialize, needed before any field 3 entry is
                    // added.
                    if(instance.OutWardInfo == null)
                        instance.OutWardInfo = new System.Collections.Generic.List<cs.SingleOutWardInfo>();
                // limit becomes the absolute end position of this message. For example, a prefix
                // of 20 read when Position is 4 gives 24.
                long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Hitting the end of the stream inside the declared length means the input was
                // truncated, so this throws instead of stopping.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte) {
                                        case 8:
                        instance.uiClothseID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 16:
                        instance.uiWeaponID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 26:
                                        {
                                            var item = instance.GetFreeOutWardInfoElement();
                                            SingleOutWardInfo.DeserializeLengthDelimited(stream, item);
                                            instance.OutWardInfo.Add(item);
                                            continue;
                                        }                        
                                        case 34:
                        if(instance.RideInfo == null)
                            instance.RideInfo = cs.RideInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.RideInfo.DeserializeLengthDelimited(stream, instance.RideInfo);
                        continue;
                                        case 40:
                        instance.PickState = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 48:
                        instance.CurServerID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 56:
                        instance.SelfServerID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 64:
                        instance.SrcServerID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 72:
                        instance.WingModelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 80:
                        instance.FairyModelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 90:
                        if(instance.PokemonInfo == null)
                            instance.PokemonInfo = cs.PokemonInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.PokemonInfo.DeserializeLengthDelimited(stream, instance.PokemonInfo);
                        continue;
                                        case 96:
                        instance.Division = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                                        case 104:
                        instance.NowOutWardWeaponID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 114:
                        if(instance.HaloData == null)
                            instance.HaloData = cs.HaloData.DeserializeLengthDelimited(stream);
                        else
                            cs.HaloData.DeserializeLengthDelimited(stream, instance.HaloData);
                        continue;
                                        case 120:
                        instance.IsBigBattleZone = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            // A field whose payload runs past the limit leaves Position beyond it. The loop then
            // exits, and this check rejects the message.
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                
            return instance;
        }
        

         
        public static cs.ViewOtherInfo DeserializeLength(System.IO.Stream stream, int length, cs.ViewOtherInfo instance) {
                    if(instance.OutWardInfo == null)
                        instance.OutWardInfo = new System.Collections.Generic.List<cs.SingleOutWardInfo>();
                // The byte count comes from the caller rather than from a prefix in the stream;
                // otherwise this matches the length-delimited loop.
                long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte) {
                                        case 8:
                        instance.uiClothseID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 16:
                        instance.uiWeaponID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 26:
                        {
                            var item = instance.GetFreeOutWardInfoElement();
                            SingleOutWardInfo.DeserializeLengthDelimited(stream, item);
                            instance.OutWardInfo.Add(item);
                            continue;
                        }
                                        case 34:
                        if(instance.RideInfo == null)
                            instance.RideInfo = cs.RideInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.RideInfo.DeserializeLengthDelimited(stream, instance.RideInfo);
                        continue;
                                        case 40:
                        instance.PickState = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 48:
                        instance.CurServerID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 56:
                        instance.SelfServerID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 64:
                        instance.SrcServerID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 72:
                        instance.WingModelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 80:
                        instance.FairyModelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 90:
                        if(instance.PokemonInfo == null)
                            instance.PokemonInfo = cs.PokemonInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.PokemonInfo.DeserializeLengthDelimited(stream, instance.PokemonInfo);
                        continue;
                                        case 96:
                        instance.Division = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                                        case 104:
                        instance.NowOutWardWeaponID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                                        case 114:
                        if(instance.HaloData == null)
                            instance.HaloData = cs.HaloData.DeserializeLengthDelimited(stream);
                        else
                            cs.HaloData.DeserializeLengthDelimited(stream, instance.HaloData);
                        continue;
                                        case 120:
                        instance.IsBigBattleZone = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

         
         
        public static void Serialize(System.IO.Stream stream, cs.ViewOtherInfo instance) {
            // A ThreadStatic initializer runs on only one thread, so on other threads stack is
            // null until it is created here.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
            
            // Scalar fields are written even when zero, so every serialized message carries keys
            // 8, 16, 40 through 80, 96, 104 and 120.
            stream.WriteByte((byte)8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.uiClothseID);
            stream.WriteByte((byte)16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.uiWeaponID);
            // Each element is written as its own key 26, length and body. This is the repeated
            // form that the parser's case 26 reads back one entry at a time.
            if(instance.OutWardInfo != null)
                foreach(var elem in instance.OutWardInfo)
                {
                    stream.WriteByte((byte)26);
                    
                    // The scratch stream is emptied before each element, so its Length is the size
                    // of that element alone.
                    msField.SetLength(0);
                    cs.SingleOutWardInfo.Serialize(msField, elem);
                    uint size = (uint)msField.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                    msField.WriteTo(stream);
                }

            // A null nested message is omitted entirely. When such data is parsed into an existing
            // instance, that instance's object for the field is left as it was.
            if(instance.RideInfo != null)
            {
                stream.WriteByte((byte)34);
                
                msField.SetLength(0);
                cs.RideInfo.Serialize(msField, instance.RideInfo);
                uint RideInfoSize = (uint)msField.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, RideInfoSize);
                msField.WriteTo(stream);
            }
            stream.WriteByte((byte)40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.PickState);
            stream.WriteByte((byte)48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.CurServerID);
            stream.WriteByte((byte)56);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.SelfServerID);
            stream.WriteByte((byte)64);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.SrcServerID);
            stream.WriteByte((byte)72);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.WingModelID);
            stream.WriteByte((byte)80);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.FairyModelID);

            if(instance.PokemonInfo != null)
            {
                stream.WriteByte((byte)90);
                
                msField.SetLength(0);
                cs.PokemonInfo.Serialize(msField, instance.PokemonInfo);
                uint PokemonInfoSize = (uint)msField.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, PokemonInfoSize);
                msField.WriteTo(stream);
            }
            stream.WriteByte((byte)96);
            // A negative Division is sign-extended to 64 bits, so it takes ten varint bytes. The
            // matching cast on read restores the original value.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Division);
            stream.WriteByte((byte)104);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.NowOutWardWeaponID);

            if(instance.HaloData != null)
            {
                stream.WriteByte((byte)114);
                
                msField.SetLength(0);
                cs.HaloData.Serialize(msField, instance.HaloData);
                uint HaloDataSize = (uint)msField.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, HaloDataSize);
                msField.WriteTo(stream);
            }
            // IsBigBattleZone uses the same 64-bit varint encoding as Division.
            stream.WriteByte((byte)120);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IsBigBattleZone);
                    // Returns the scratch stream to this thread's pool for the next Serialize
                    // call.
                    stack.Push(msField);
        }
        
         
        public static byte[] SerializeToBytes(cs.ViewOtherInfo instance) {
            using (var ms = new System.IO.MemoryStream())
            {
                ViewOtherInfo.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

         
        /// <summary>
        /// The whole message is serialized to a byte array first so its length is known. That
        /// length goes out as a varint, followed by the bytes.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, cs.ViewOtherInfo instance) {
            byte[] data = ViewOtherInfo.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        /// <summary>
        /// Each thread gets its own pool of scratch streams, shared by every Serialize call of this
        /// class on that thread.
        /// </summary>
        [System.ThreadStaticAttribute]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}
