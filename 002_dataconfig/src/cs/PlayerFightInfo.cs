/*
 * proto-c#消息定义[玩家竞技对战信息数据]
 * 
 */
namespace cs
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using SilentOrbit.ProtocolBuffers;

	/*
	-------Declaration#1--------
	message PlayerFightInfo
	{
		required MyUint64 RoleID = 1;					//玩家ID
		required string RoleName = 2;					//玩家名称
		required uint32 Weapon = 3;						//武器
		required uint32 Level = 4;						//等级
	
		optional ViewOtherInfo viewInfo = 5;			//玩家视觉模型数据
		repeated Equip EquipList = 6;					//装备列表 (传闻的宝物)

		optional SkillRoleInfo SkillData = 7;			//技能
		repeated AttrData AttrList = 8;					//属性信息
		repeated SkillRoleInfo AISkillInfo = 9;			//Ai技能ID
	}
	-------Declaration#1--------
*/

public class PlayerFightInfo
{
        /// <summary>
        /// Builds the three repeated-field lists, then fills each pool with 50 fresh elements, then
        /// resets the scalar fields. The pool fields are initialized before this body runs, so
        /// InitAllCacheList and Clear can already use them. RoleID is still null after
        /// construction, so Serialize throws on a new instance until RoleID is assigned or read
        /// from a stream.
        /// </summary>
        public PlayerFightInfo()
        {
            EquipList = new List<Equip>();
            AttrList = new List<AttrData>();
            AISkillInfo = new List<SkillRoleInfo>();

            // 自定义内存管理机制
            InitAllCacheList();
            // The lists are empty at this point, so Clear only resets the scalar fields here.
            Clear();
        }

        /// <summary>
        /// 玩家ID
        /// </summary>
        public MyUint64 RoleID { get; set; }

        /// <summary>
        /// 玩家名称
        /// </summary>
        public string RoleName { get; set; }

        /// <summary>
        /// 武器
        /// </summary>
        public uint Weapon { get; set; }

        /// <summary>
        /// 等级
        /// </summary>
        public uint Level { get; set; }

        /// <summary>
        /// 玩家视觉模型数据
        /// </summary>
        public ViewOtherInfo viewInfo { get; set; }



        /// <summary>
        /// 装备列表 (传闻的宝物)
        /// </summary>
        public List<Equip> EquipList { get; set; }


        /// <summary>
        /// 技能
        /// </summary>
        public SkillRoleInfo SkillData { get; set; }

        /// <summary>
        /// 属性信息
        /// </summary>
        public List<AttrData> AttrList { get; set; }

        /// <summary>
        /// Ai技能
        /// </summary>
        public List<SkillRoleInfo> AISkillInfo { get; set; }

        /// <summary>
        /// Resets the message for reuse without dropping nested objects. RoleID, viewInfo and
        /// SkillData are cleared in place rather than set to null, so a later ReadField fills them
        /// through its branch for an existing object. Each repeated element is cleared and handed
        /// back to its pool before its list is emptied. Emptying the list first would lose those
        /// references, and the elements would never reach the pool.
        /// </summary>
        public void Clear()
        {
            if (this.RoleID != null)
            {
                this.RoleID.Clear();
            }
            this.RoleName = "";				// 玩家名称
            this.Weapon = 0;				// 武器
            this.Level = 0;					// 等级



            if (this.viewInfo != null)
            {
                this.viewInfo.Clear();
            }

            if (this.EquipList != null)
            {
                // For example, with 3 equips taken from a pool of 50, the pool holds 50 again
                // after this loop and EquipList holds 0.
                for (int i = 0; i < this.EquipList.Count; ++i)
                {
                    this.EquipList[i].Clear();
                    ReturnEquipListElement(this.EquipList[i]);
                }
                this.EquipList.Clear();
            }

            if (this.SkillData != null)
            {
                this.SkillData.Clear();
            }

            if (this.AttrList != null)
            {
                for (int i = 0; i < this.AttrList.Count; ++i)
                {
                    this.AttrList[i].Clear();
                    ReturnAttrListElement(this.AttrList[i]);
                }
                this.AttrList.Clear();
            }

            if (this.AISkillInfo != null)
            {
                for (int i = 0; i < this.AISkillInfo.Count; ++i)
                {
                    this.AISkillInfo[i].Clear();
                    ReturnAISkillInfoElement(this.AISkillInfo[i]);
                }
                this.AISkillInfo.Clear();
            }
        }

        #region Cache管理代码

        // 自定义内存管理
        public void InitAllCacheList()
        {
            // 容器初始化
            // equiplist
            EquipListCacheList.Clear();
            // Calling this again discards whatever the pool held and refills it with 50 new
            // elements. Elements currently held in the lists are not touched.
            for (int ii = 0; ii < 50; ii++)
            {
                EquipListCacheList.Add(new Equip());
            }

            AttrListCacheList.Clear();
            for (int ii = 0; ii < 50; ii++)
            {
                AttrListCacheList.Add(new AttrData());
            }

            AISkillInfoCacheList.Clear();
            for (int ii = 0; ii < 50; ii++)
            {
                AISkillInfoCacheList.Add(new SkillRoleInfo());
            }
        }

        // EquipListCacheList
        public Equip GetFreeEquipListElement()
        {
            // Takes the pool's first element, so RemoveAt(0) shifts the rest down. When the pool
            // is empty a new Equip is created, so this never returns null. Pooled elements were
            // already cleared when they were returned.
            Equip freeelement = null;
            if (EquipListCacheList.Count > 0)
            {
                freeelement = EquipListCacheList[0];
                EquipListCacheList.RemoveAt(0);
            }
            else
            {
                freeelement = new Equip();
            }
            return freeelement;
        }

        // EquipListCacheList
        public void ReturnEquipListElement(Equip element)
        {
            // Scans by reference, so returning the same object twice pools it only once. The scan
            // is linear in the pool size, and the pool has no upper limit.
            bool find = false;
            for (int ii = 0; ii < EquipListCacheList.Count; ii++)
            {
                if (EquipListCacheList[ii] == element)
                {
                    find = true;
                    break;
                }
            }

            if (!find)
            {
                // Cleared on the way in, so any later GetFree call gets an empty element.
                element.Clear();
                EquipListCacheList.Add(element);
            }
        }

        // AttrListCacheList
        public AttrData GetFreeAttrListElement()
        {
            // Same first-in scheme as GetFreeEquipListElement, falling back to a new AttrData when
            // the pool is empty.
            AttrData freeelement = null;
            if (AttrListCacheList.Count > 0)
            {
                freeelement = AttrListCacheList[0];
                AttrListCacheList.RemoveAt(0);
            }
            else
            {
                freeelement = new AttrData();
            }
            return freeelement;
        }

        // AttrListCacheList
        public void ReturnAttrListElement(AttrData element)
        {
            // Reference scan, so a duplicate return is ignored; an element not yet pooled is
            // cleared and appended.
            bool find = false;
            for (int ii = 0; ii < AttrListCacheList.Count; ii++)
            {
                if (AttrListCacheList[ii] == element)
                {
                    find = true;
                    break;
                }
            }

            if (!find)
            {
                element.Clear();
                AttrListCacheList.Add(element);
            }
        }


        // AISkillInfoCacheList
        public SkillRoleInfo GetFreeAISkillInfoElement()
        {
            // Same scheme again for AI skill entries. This pool is separate from SkillData, which
            // is never pooled.
            SkillRoleInfo freeelement = null;
            if (AISkillInfoCacheList.Count > 0)
            {
                freeelement = AISkillInfoCacheList[0];
                AISkillInfoCacheList.RemoveAt(0);
            }
            else
            {
                freeelement = new SkillRoleInfo();
            }
            return freeelement;
        }

        // AISkillInfoCacheList
        public void ReturnAISkillInfoElement(SkillRoleInfo element)
        {
            // Same duplicate check and clear-on-return as the other two pools.
            bool find = false;
            for (int ii = 0; ii < AISkillInfoCacheList.Count; ii++)
            {
                if (AISkillInfoCacheList[ii] == element)
                {
                    find = true;
                    break;
                }
            }

            if (!find)
            {
                element.Clear();
                AISkillInfoCacheList.Add(element);
            }
        }

        #endregion


        #region 申请列表地址

        // 因为 竞技场数据要断开从玩家，所以这两个数据要单独分离
        // EquipListCacheList
        public List<Equip> EquipListCacheList = new List<Equip>(50);

        /// <summary>
        /// Pools are per instance, not static, so two PlayerFightInfo objects never share elements.
        /// Capacity 50 matches the prefill count.
        /// </summary>
        public List<AttrData> AttrListCacheList = new List<AttrData>(50);

        public List<SkillRoleInfo> AISkillInfoCacheList = new List<SkillRoleInfo>(50);

        #endregion


        #region 序列化

        /// <summary>
        /// Reads the stream to its end as one message into a new instance. There is no length
        /// prefix.
        /// </summary>
        public static PlayerFightInfo Deserialize(Stream stream)
        {
            PlayerFightInfo instance = new PlayerFightInfo();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint length prefix before the message body.
        /// </summary>
        public static PlayerFightInfo DeserializeLengthDelimited(Stream stream)
        {
            PlayerFightInfo instance = new PlayerFightInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body length instead of a prefix.
        /// </summary>
        public static PlayerFightInfo DeserializeLength(Stream stream, int length)
        {
            PlayerFightInfo instance = new PlayerFightInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The buffer must hold exactly one unprefixed message.
        /// </summary>
        public static PlayerFightInfo Deserialize(byte[] buffer)
        {
            PlayerFightInfo instance = new PlayerFightInfo();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Fills the given instance. Fields absent from the buffer keep their current values, and
        /// repeated entries are appended to the lists already present.
        /// </summary>
        public static PlayerFightInfo Deserialize(byte[] buffer, PlayerFightInfo instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// PrepareLists runs first because ReadField adds to lists a caller may have set to null.
        /// The loop ends only at end of stream, so any bytes after the message are read as further
        /// fields.
        /// </summary>
        public static PlayerFightInfo Deserialize(Stream stream, PlayerFightInfo instance)
        {
            PrepareLists(instance);
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        public static PlayerFightInfo DeserializeLengthDelimited(Stream stream, PlayerFightInfo instance)
        {
            PrepareLists(instance);
            // Limit is computed after the prefix is read. Example: a one-byte prefix of 20 read
            // from position 4 leaves position 5, so the limit is 25.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            ReadUntil(stream, limit, instance);
            return instance;
        }

        public static PlayerFightInfo DeserializeLength(Stream stream, int length, PlayerFightInfo instance)
        {
            PrepareLists(instance);
            // Example: position 10 and length 8 give a limit of 18.
            long limit = stream.Position + length;
            ReadUntil(stream, limit, instance);
            return instance;
        }

        // 确保列表存在
        static void PrepareLists(PlayerFightInfo instance)
        {
            // Lists are created only when missing; existing lists and their entries are kept.
            if (instance.EquipList == null)
            {
                instance.EquipList = new List<Equip>();
            }
            if (instance.AttrList == null)
            {
                instance.AttrList = new List<AttrData>();
            }
            if (instance.AISkillInfo == null)
            {
                instance.AISkillInfo = new List<SkillRoleInfo>();
            }
        }

        // 读取字段直到指定位置
        static void ReadUntil(Stream stream, long limit, PlayerFightInfo instance)
        {
            // Landing exactly on the limit ends the message. A nested field that ran past it
            // throws, and hitting end of stream before it throws EndOfStreamException.
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new EndOfStreamException();
                }
                ReadField(stream, keyByte, instance);
            }
        }

        // 读取单个字段
        static void ReadField(Stream stream, int keyByte, PlayerFightInfo instance)
        {
            // Each case matches the whole key byte: field number shifted left three bits plus the
            // wire type. Thus 10 is field 1 with wire type 2 (length-delimited), 24 is field 3
            // with wire type 0 (varint), and 74 is field 9 with wire type 2. Only field numbers up
            // to 15 fit in one such byte.
            switch (keyByte)
            {
                case 10:	// 玩家ID
                    if (instance.RoleID == null)
                    {
                        // A missing RoleID is created; an existing one is filled in place, so
                        // references held elsewhere stay valid.
                        instance.RoleID = MyUint64.DeserializeLengthDelimited(stream);
                    }
                    else
                    {
                        MyUint64.DeserializeLengthDelimited(stream, instance.RoleID);
                    }
                    return;
                case 18:	// 玩家名称
                    instance.RoleName = ProtocolParser.ReadString(stream);
                    return;
                case 24:	// 武器
                    instance.Weapon = ProtocolParser.ReadUInt32(stream);
                    return;
                case 32:	// 等级
                    instance.Level = ProtocolParser.ReadUInt32(stream);
                    return;
                case 42:	// 玩家视觉模型数据
                    if (instance.viewInfo == null)
                    {
                        instance.viewInfo = ViewOtherInfo.DeserializeLengthDelimited(stream);
                    }
                    else
                    {
                        ViewOtherInfo.DeserializeLengthDelimited(stream, instance.viewInfo);
                    }
                    return;
                case 50:	// 装备列表
                    {
                        // Each occurrence of key 50 takes one pooled element, fills it and appends
                        // it.
                        Equip equip = instance.GetFreeEquipListElement();
                        instance.EquipList.Add(Equip.DeserializeLengthDelimited(stream, equip));
                    }
                    return;
                case 58:	// 技能
                    if (instance.SkillData == null)
                    {
                        instance.SkillData = SkillRoleInfo.DeserializeLengthDelimited(stream);
                    }
                    else
                    {
                        SkillRoleInfo.DeserializeLengthDelimited(stream, instance.SkillData);
                    }
                    return;
                case 66:	// 属性信息
                    {
                        AttrData attr = instance.GetFreeAttrListElement();
                        instance.AttrList.Add(AttrData.DeserializeLengthDelimited(stream, attr));
                    }
                    return;
                case 74:	// Ai技能
                    {
                        SkillRoleInfo skill = instance.GetFreeAISkillInfoElement();
                        instance.AISkillInfo.Add(SkillRoleInfo.DeserializeLengthDelimited(stream, skill));
                    }
                    return;
            }

            // Any other byte starts a full varint key. Unknown fields, or known fields sent with
            // another wire type, are decoded here and their values skipped. Field 0 can never be
            // valid and means the stream is corrupt.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
            {
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(Stream stream, PlayerFightInfo instance)
        {
            // A ThreadStatic initializer runs only for the first thread that touches the class.
            // Other threads see null here, hence the lazy creation.
            if (stack == null) stack = new ThreadUnsafeStack();
            // One scratch stream is reused for every nested message. Each is written into it after
            // SetLength(0), so its byte length is known before the length prefix goes out.
            MemoryStream msField = stack.Pop();

            if (instance.RoleID == null)
            {
                throw new ProtocolBufferException("RoleID is required by the proto specification.");
            }
            // Order on the wire for nested messages: key byte, varint length, then body.
            stream.WriteByte(10);
            msField.SetLength(0);
            MyUint64.Serialize(msField, instance.RoleID);
            WriteField(stream, msField);

            if (instance.RoleName == null)
            {
                throw new ProtocolBufferException("RoleName is required by the proto specification.");
            }
            stream.WriteByte(18);
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.RoleName));

            // Required scalars are written even when 0.
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.Weapon);

            stream.WriteByte(32);
            ProtocolParser.WriteUInt32(stream, instance.Level);

            // Optional nested messages are written only when non-null; a null one produces no
            // bytes.
            if (instance.viewInfo != null)
            {
                stream.WriteByte(42);
                msField.SetLength(0);
                ViewOtherInfo.Serialize(msField, instance.viewInfo);
                WriteField(stream, msField);
            }

            if (instance.EquipList != null)
            {
                // Each element gets its own key and length prefix; an empty list writes nothing.
                foreach (Equip equip in instance.EquipList)
                {
                    stream.WriteByte(50);
                    msField.SetLength(0);
                    Equip.Serialize(msField, equip);
                    WriteField(stream, msField);
                }
            }

            if (instance.SkillData != null)
            {
                stream.WriteByte(58);
                msField.SetLength(0);
                SkillRoleInfo.Serialize(msField, instance.SkillData);
                WriteField(stream, msField);
            }

            if (instance.AttrList != null)
            {
                foreach (AttrData attr in instance.AttrList)
                {
                    stream.WriteByte(66);
                    msField.SetLength(0);
                    AttrData.Serialize(msField, attr);
                    WriteField(stream, msField);
                }
            }

            if (instance.AISkillInfo != null)
            {
                foreach (SkillRoleInfo skill in instance.AISkillInfo)
                {
                    stream.WriteByte(74);
                    msField.SetLength(0);
                    SkillRoleInfo.Serialize(msField, skill);
                    WriteField(stream, msField);
                }
            }

            // The scratch stream goes back to this thread's stack for the next call.
            stack.Push(msField);
        }

        // 写入长度与内容
        static void WriteField(Stream stream, MemoryStream msField)
        {
            // The length is written as a varint before the buffered body is copied out.
            ProtocolParser.WriteUInt32(stream, (uint)msField.Length);
            msField.WriteTo(stream);
        }

        /// <summary>
        /// Serializes into a fresh stream and copies its contents into a new array.
        /// </summary>
        public static byte[] SerializeToBytes(PlayerFightInfo instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message is serialized fully first so its length is known. For example, a 30-byte
        /// body gets the single prefix byte 30, then the 30 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, PlayerFightInfo instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();

        #endregion
}
}
