/*
 * Holds one pushed update of a character's attributes and converts it to and from the protocol
 * buffer wire format. A pool of AttrData objects, filled with 50 entries at construction, supplies
 * the RoleAttr elements during deserialization, and Clear hands them back, so an instance that is
 * cleared and read again reuses the same element objects. The three deserializers differ only in
 * where the message ends: at end of stream, at a varint length prefix, or at a length the caller
 * gives. Serialize writes each nested message into a pooled per-thread MemoryStream first, because
 * its byte length has to be written before its body.
 */
namespace cs {
	
	//角色属性变化推送
    public class CSActorAttrChangeNotify {
        /// <summary>
        /// Free list of AttrData objects. GetFreeRoleAttrElement takes from it and
        /// ReturnRoleAttrElement refills it. It starts with 50 entries but can grow past that when
        /// elements created on an empty pool are returned.
        /// </summary>
        public System.Collections.Generic.List<AttrData> RoleAttrCacheList = new System.Collections.Generic.List<AttrData>(50);
		
        /// <summary>
        /// RoleAttr is created before InitAllCacheList and Clear, since Clear walks RoleAttr.
        /// ActorID and the other nested fields are still null here, so Clear only empties the list,
        /// sets DanceType to 0 and sets RoleName to "".
        /// </summary>
        public CSActorAttrChangeNotify() {
            this.RoleAttr = new System.Collections.Generic.List<AttrData>();
            InitAllCacheList ();
            Clear();
        }
        
        #region -- ActorID begin --
        /// <summary>
        /// 角色ID
        public MyUint64 ActorID {
            get; set; }
        #endregion
        #region -- RoleAttr begin --
        /// <summary>
        /// 属性列表
        public System.Collections.Generic.List<AttrData> RoleAttr {
            get; set; }
        #endregion
        #region -- OtherView begin --
        /// <summary>
        /// 查看他人信息
        public ViewOtherInfo OtherView {
            get; set; }
        #endregion
        #region -- FactionID begin --
        /// <summary>
        /// 帮派ID
        public MyUint64 FactionID {
            get; set; }
        #endregion
        #region -- DanceType begin --
        /// <summary>
        /// 跳舞状态
        public uint DanceType {
            get; set; }
        #endregion
        #region -- FightBeastInfo begin --
        /// <summary>
        /// 战斗状态神兽骑乘数据
        public FightBeastEnterViewInfo FightBeastInfo {
            get; set; }
        #endregion
        #region -- RoleName begin --
        /// <summary>
        /// 角色名
        public string RoleName {
            get; set; }
        #endregion
        /// <summary>
        /// Nested objects are cleared in place instead of being set to null, so the deserializers
        /// later reuse them. Once OtherView, FactionID or FightBeastInfo has been set, Serialize
        /// still writes it after Clear.
        /// </summary>
        public void Clear() {
            if(ActorID != null) {
                ActorID.Clear ();
            }
            if(RoleAttr != null) {
                for(int i = 0;i < RoleAttr.Count;i++){
                    // Each attribute is cleared and put back into the pool before the list is
                    // emptied, so the next deserialization can take the same objects through
                    // GetFreeRoleAttrElement.
                    RoleAttr[i].Clear ();
                    ReturnRoleAttrElement(RoleAttr[i]);
                }
                RoleAttr.Clear ();
            }
            if(OtherView != null) {
                OtherView.Clear ();
            }
            if(FactionID != null) {
                FactionID.Clear ();
            }
            DanceType = (uint)0;
            if(FightBeastInfo != null) {
                FightBeastInfo.Clear ();
            }
            // Set to "" rather than null, so after a Clear, Serialize still writes key 58 with a
            // zero length: the two bytes 58 and 0.
            RoleName = "";
        }
		
        /// <summary>
        /// Discards whatever is in the pool and refills it with exactly 50 new AttrData objects.
        /// Elements currently held in RoleAttr are not touched.
        /// </summary>
        public void InitAllCacheList() {
            RoleAttrCacheList.Clear ();
            for (int i = 0; i<50; ++i) {
                RoleAttrCacheList.Add (new AttrData());
            }
        }
		
        /// <summary>
        /// Takes the element at the front of the pool and shifts the rest down. When the pool is
        /// empty it creates a new AttrData, so a message with more attributes than the pool holds
        /// still deserializes.
        /// </summary>
        public AttrData GetFreeRoleAttrElement() {
            AttrData element = null;
            if (RoleAttrCacheList.Count > 0) {
                element = RoleAttrCacheList [0];
                RoleAttrCacheList.RemoveAt (0);
            } else {
                element = new AttrData ();
            }
            return element;
        }

        /// <summary>
        /// Scans the pool and adds the element only if it is not already there, comparing with ==,
        /// so returning the same object twice leaves one entry. The scan is linear in the pool
        /// size.
        /// </summary>
        public void ReturnRoleAttrElement(AttrData element) {
            bool exist = false;
            for (int i = 0; i<RoleAttrCacheList.Count; ++i) {
                if (RoleAttrCacheList [i] == element) {
                    exist = true;
                    break;
                }
            }
            if (!exist) {
                element.Clear ();
                RoleAttrCacheList.Add (element);
            }
        }
		
        /// <summary>
        /// Reads fields until the stream ends, so the stream must hold this message and nothing
        /// after it.
        /// </summary>
        public static CSActorAttrChangeNotify Deserialize(System.IO.Stream stream) {
            CSActorAttrChangeNotify instance = new CSActorAttrChangeNotify();
            Deserialize(stream, instance);
            return instance;
        }
        public static CSActorAttrChangeNotify DeserializeLengthDelimited(System.IO.Stream stream) {
            CSActorAttrChangeNotify instance = new CSActorAttrChangeNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CSActorAttrChangeNotify DeserializeLength(System.IO.Stream stream, int length) {
            CSActorAttrChangeNotify instance = new CSActorAttrChangeNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
		
        /// <summary>
        /// Wraps the buffer in a MemoryStream and reads the whole buffer as one message.
        /// </summary>
        public static CSActorAttrChangeNotify Deserialize(byte[] buffer) {
            CSActorAttrChangeNotify instance = new CSActorAttrChangeNotify();
            using (var ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills the given instance instead of a new one. Fields absent from the buffer keep their
        /// current values and RoleAttr entries are appended, so call Clear first to start from an
        /// empty message.
        /// </summary>
        public static CSActorAttrChangeNotify Deserialize(byte[] buffer, CSActorAttrChangeNotify instance) {
            using (var ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Every case value is a whole one-byte key: the field number shifted left by 3, plus the
        /// wire type. For example, 10 is field 1 with type 2 (length-delimited) and 40 is field 5
        /// with type 0 (varint). Keys that match no case go to the default branch, including
        /// multi-byte keys for field numbers 16 and up.
        /// </summary>
        public static CSActorAttrChangeNotify Deserialize(System.IO.Stream stream, CSActorAttrChangeNotify instance) {
            if(instance.RoleAttr == null)
                instance.RoleAttr = new System.Collections.Generic.List<AttrData>();
            while (true) {
                // Here, end of stream between fields is the normal end of the message, unlike the
                // length-bounded readers, which throw.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte) {
                    case 10:
                        // An existing ActorID is refilled in place, so a reused instance keeps the
                        // same object.
                        if (instance.ActorID == null)
                                instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                                MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
                        continue;
                    case 18:
                        // Each key 18 adds one more attribute, so repeated attributes arrive as
                        // separate entries and are appended in wire order. The element comes from
                        // the pool before it is filled.
                        AttrData element_RoleAttr = instance.GetFreeRoleAttrElement();
                        instance.RoleAttr.Add(AttrData.DeserializeLengthDelimited(stream, element_RoleAttr));
                        continue;
                    case 26:
                        if (instance.OtherView == null)
                                instance.OtherView = ViewOtherInfo.DeserializeLengthDelimited(stream);
                        else
                                ViewOtherInfo.DeserializeLengthDelimited(stream, instance.OtherView);
                        continue;
                    case 34:
                        if (instance.FactionID == null)
                                instance.FactionID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                                MyUint64.DeserializeLengthDelimited(stream, instance.FactionID);
                        continue;
                    case 40:
                        instance.DanceType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 50:
                        if (instance.FightBeastInfo == null)
                                instance.FightBeastInfo = FightBeastEnterViewInfo.DeserializeLengthDelimited(stream);
                        else
                                FightBeastEnterViewInfo.DeserializeLengthDelimited(stream, instance.FightBeastInfo);
                        continue;
                    case 58:
                        instance.RoleName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        // ReadKey decodes the complete key, starting from the byte already read.
                        // Field 0 cannot occur in valid data. Any other unknown field is skipped
                        // by its wire type, so senders can add fields this reader does not know.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
		
        public static CSActorAttrChangeNotify DeserializeLengthDelimited(System.IO.Stream stream, CSActorAttrChangeNotify instance) {
            if(instance.RoleAttr == null)
                instance.RoleAttr = new System.Collections.Generic.List<AttrData>();
            // The varint length counts the bytes after the prefix, so the end offset is taken from
            // the position after reading it. For example, a length of 12 read with the stream
            // ending up at 100 gives a limit of 112. This needs a stream that reports Position.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                // Inside a length-bounded message, running out of bytes before the limit means the
                // data is truncated, so it throws instead of stopping.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 10:
                        if (instance.ActorID == null)
                                instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                                MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
                        continue;
                    case 18:
                        AttrData element_RoleAttr = instance.GetFreeRoleAttrElement();
                        instance.RoleAttr.Add(AttrData.DeserializeLengthDelimited(stream, element_RoleAttr));
                        continue;
                    case 26:
                        if (instance.OtherView == null)
                                instance.OtherView = ViewOtherInfo.DeserializeLengthDelimited(stream);
                        else
                                ViewOtherInfo.DeserializeLengthDelimited(stream, instance.OtherView);
                        continue;
                    case 34:
                        if (instance.FactionID == null)
                                instance.FactionID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                                MyUint64.DeserializeLengthDelimited(stream, instance.FactionID);
                        continue;
                    case 40:
                        instance.DanceType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 50:
                        if (instance.FightBeastInfo == null)
                                instance.FightBeastInfo = FightBeastEnterViewInfo.DeserializeLengthDelimited(stream);
                        else
                                FightBeastEnterViewInfo.DeserializeLengthDelimited(stream, instance.FightBeastInfo);
                        continue;
                    case 58:
                        instance.RoleName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A nested field that runs over the declared end leaves Position beyond the limit,
            // which is reported here.
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static CSActorAttrChangeNotify DeserializeLength(System.IO.Stream stream, int length, CSActorAttrChangeNotify instance) {
            if(instance.RoleAttr == null)
                instance.RoleAttr = new System.Collections.Generic.List<AttrData>();
            // The caller supplies the byte count instead of a prefix. Otherwise it behaves like
            // DeserializeLengthDelimited, including the end-of-stream and overrun checks.
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 10:
                        if (instance.ActorID == null)
                                instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                                MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
                        continue;
                    case 18:
                        AttrData element_RoleAttr = instance.GetFreeRoleAttrElement();
                        instance.RoleAttr.Add(AttrData.DeserializeLengthDelimited(stream, element_RoleAttr));
                        continue;
                    case 26:
                        if (instance.OtherView == null)
                                instance.OtherView = ViewOtherInfo.DeserializeLengthDelimited(stream);
                        else
                                ViewOtherInfo.DeserializeLengthDelimited(stream, instance.OtherView);
                        continue;
                    case 34:
                        if (instance.FactionID == null)
                                instance.FactionID = MyUint64.DeserializeLengthDelimited(stream);
                        else
                                MyUint64.DeserializeLengthDelimited(stream, instance.FactionID);
                        continue;
                    case 40:
                        instance.DanceType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 50:
                        if (instance.FightBeastInfo == null)
                                instance.FightBeastInfo = FightBeastEnterViewInfo.DeserializeLengthDelimited(stream);
                        else
                                FightBeastEnterViewInfo.DeserializeLengthDelimited(stream, instance.FightBeastInfo);
                        continue;
                    case 58:
                        instance.RoleName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// ThreadStatic gives each thread its own stack of reusable MemoryStreams. The initializer
        /// runs only on the thread that first initializes the class, so on other threads the field
        /// starts out null.
        /// </summary>
        [System.ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        public static void Serialize(System.IO.Stream stream, CSActorAttrChangeNotify instance) {
            // Covers threads where the ThreadStatic initializer did not run.
            if (stack == null)
                stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            // One scratch stream is reused for every nested message in this call. Each use resets
            // its length to 0, serializes the nested message into it, writes that length as a
            // varint, then copies the bytes. The stream goes back on the stack at the end.
            System.IO.MemoryStream ms = stack.Pop();
            // ActorID is the one required field. A null value throws before anything is written to
            // the output stream.
            if (instance.ActorID == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("ActorID is required by the proto specification.");
            stream.WriteByte((byte)10);
            ms.SetLength(0);
            MyUint64.Serialize(ms, instance.ActorID);
            uint ActorID_bytesize = (uint)ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ActorID_bytesize);
            ms.WriteTo(stream);
            if(instance.RoleAttr != null) {
                // Each attribute is written as its own key 18 entry with its own length prefix,
                // matching how the readers append one element per key.
                foreach (AttrData i in instance.RoleAttr) {
                    stream.WriteByte((byte)18);
                    ms.SetLength(0);
                    AttrData.Serialize(ms, i);
                    uint RoleAttr_bytesize = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, RoleAttr_bytesize);
                    ms.WriteTo(stream);
                }
            }
            if (instance.OtherView != null) {
                stream.WriteByte((byte)26);
                ms.SetLength(0);
                ViewOtherInfo.Serialize(ms, instance.OtherView);
                uint OtherView_bytesize = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, OtherView_bytesize);
                ms.WriteTo(stream);
            }
            if (instance.FactionID != null) {
                stream.WriteByte((byte)34);
                ms.SetLength(0);
                MyUint64.Serialize(ms, instance.FactionID);
                uint FactionID_bytesize = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, FactionID_bytesize);
                ms.WriteTo(stream);
            }
            // DanceType is written every time, even when it is 0.
            stream.WriteByte((byte)40);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.DanceType);
            if (instance.FightBeastInfo != null) {
                stream.WriteByte((byte)50);
                ms.SetLength(0);
                FightBeastEnterViewInfo.Serialize(ms, instance.FightBeastInfo);
                uint FightBeastInfo_bytesize = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, FightBeastInfo_bytesize);
                ms.WriteTo(stream);
            }
            // The string is written as UTF-8 bytes with a length prefix. Only null skips it, and
            // Clear sets "", so a cleared message still carries the field.
            if (instance.RoleName != null) {
                stream.WriteByte((byte)58);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.RoleName));
            }
            stack.Push(ms);
        }
		
        /// <summary>
        /// Serializes into a fresh MemoryStream and returns a copy of its contents.
        /// </summary>
        public static byte[] SerializeToBytes(CSActorAttrChangeNotify instance) {
            using (var ms = new System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The whole message is serialized to a byte array first because its length must be written
        /// before it. DeserializeLengthDelimited reads this layout back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSActorAttrChangeNotify instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
	
}
