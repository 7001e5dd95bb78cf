/*
 * Reads one equipment record in place from the memory at m_dataPtr. The struct holds only that
 * pointer, and every property reads memory through GData when it is called. The record has 62
 * fixed slots, integers and strings alike, spaced 4 bytes apart from offset 2 (2 + 4*61 = 246 for
 * DjLv). It also has eight variable-length fields, numbered 0 to 7, which
 * GData.GetVariableAttributePtr turns into pointers for UInt32Array or StructArray wrappers. The
 * three nested entry views each read two UInt32 values at offsets 2 and 6 of their own pointer,
 * which is set through the ConfigInit Init method.
 */
namespace dataconfig
{
    
    /// <summary>
    /// 仙魔录装备表
    /// </summary>
    public struct SystemEquip
    {
        /// <summary>
        /// Record address. IntPtr.Zero means no record and is what default construction leaves.
        /// </summary>
        System.IntPtr m_dataPtr;

        /// <summary>
        /// Stores the pointer only; the record is not read until a property is used.
        /// </summary>
        public SystemEquip(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        //用委托类型来搞个函数指针，这样就知道返回的是什么类型了
        public static SystemEquip Creator(System.IntPtr dataPtr)
        {
            return new SystemEquip(dataPtr);
        }

        /// <summary>
        /// Checks only for a zero pointer; no other address is rejected.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        /// <summary>
        /// ID
        /// </summary>
        public System.UInt32 ID {
            // First fixed slot; counting from zero, slot n is at 2 + 4n.
            get { return GData.ReadUInt32(m_dataPtr,2); }
            
        }

        /// <summary>
        /// 仙魔录装备转数
        /// </summary>
        public System.UInt32 LevelZhuan {
            // Slot 1 at offset 6. Offsets are hard-coded per property, so a change to the record
            // layout means updating every later offset by hand.
            get { return GData.ReadUInt32(m_dataPtr,6); }
            
        }

        /// <summary>
        /// 等级段
        /// </summary>
        public System.UInt32 LevelRange {
            get { return GData.ReadUInt32(m_dataPtr,10); }
            
        }

        /// <summary>
        /// 装备名称
        /// </summary>
        public string  Name{
            // String fields take one 4-byte slot in the same sequence as integers: Name at 14,
            // Desc at 18, and so on through Model at 46.
            get { return GData.ReadString(m_dataPtr,14); }
        }

        /// <summary>
        /// 装备描述
        /// </summary>
        public string  Desc{
            get { return GData.ReadString(m_dataPtr,18); }
        }

        /// <summary>
        /// 大图描述（乌鸦表现层）
        /// </summary>
        public string  Desc2{
            // Slot 5 at 22; Desc1 is stored after Desc2, at 26.
            get { return GData.ReadString(m_dataPtr,22); }
        }

        /// <summary>
        /// 小图描述（乌鸦表现层）
        /// </summary>
        public string  Desc1{
            get { return GData.ReadString(m_dataPtr,26); }
        }

        /// <summary>
        /// 装备描述3（坐骑装备描述使用）
        /// </summary>
        public string  Desc3{
            get { return GData.ReadString(m_dataPtr,30); }
        }

        /// <summary>
        /// 法宝材质
        /// </summary>
        public string  SpecialWeaponAtlas{
            get { return GData.ReadString(m_dataPtr,34); }
        }

        /// <summary>
        /// 装备图集
        /// </summary>
        public string  Atlas{
            get { return GData.ReadString(m_dataPtr,38); }
        }

        /// <summary>
        /// 装备图标
        /// </summary>
        public string  Icon{
            get { return GData.ReadString(m_dataPtr,42); }
        }

        /// <summary>
        /// 装备模型
        /// </summary>
        public string  Model{
            // Slot 11 at 46, the last fixed slot before the labelType list.
            get { return GData.ReadString(m_dataPtr,46); }
        }

        /// <summary>
        /// 标签类型
        /// </summary>
        public UInt32Array labelType {
            get{
                var structField = new UInt32Array();
                // Variable index 0. Variable fields are counted apart from fixed slots, which is
                // why Model at 46 is followed directly by ItemLevel at 50 even though labelType is
                // declared between them.
                structField.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return structField;
            }
        }

        /// <summary>
        /// 仙魔录装备物品等级
        /// </summary>
        public System.UInt32 ItemLevel {
            // Slot 12: 2 + 4*12 = 50.
            get { return GData.ReadUInt32(m_dataPtr,50); }
            
        }

        /// <summary>
        /// 品质
        /// </summary>
        public System.UInt32 QuaID {
            get { return GData.ReadUInt32(m_dataPtr,54); }
            
        }

        /// <summary>
        /// 命座ID
        /// </summary>
        public System.UInt32 SuitID {
            get { return GData.ReadUInt32(m_dataPtr,58); }
            
        }

        /// <summary>
        /// 装备类别
        /// </summary>
        public System.UInt32 EquipTypeID {
            get { return GData.ReadUInt32(m_dataPtr,62); }
            
        }

        /// <summary>
        /// 属性组ID
        /// </summary>
        public System.UInt32 AttrGroupID {
            // Raw id as stored; this struct does no lookup with it.
            get { return GData.ReadUInt32(m_dataPtr,66); }
            
        }

        /// <summary>
        /// 装备基础属性
        /// </summary>
        public StructArray<InternalType_EquipBaseAttr> EquipBaseAttr {
            get{
                var structField = new StructArray<InternalType_EquipBaseAttr>();
                // Variable index 1; each get allocates a new StructArray of base-attribute
                // entries.
                structField.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return structField;
            }
        }

        /// <summary>
        /// 至尊宝装备属性
        /// </summary>
        public StructArray<InternalType_SupremeEquipAttr> SupremeEquipAttr {
            get{
                var structField = new StructArray<InternalType_SupremeEquipAttr>();
                // Variable index 2, with the same entry layout as EquipBaseAttr but a separate
                // list.
                structField.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return structField;
            }
        }

        /// <summary>
        /// 装备浮动属性组ID
        /// </summary>
        public System.UInt32 AttrRangeGroupID {
            // Fixed slots resume after the two lists at 70, right after AttrGroupID at 66.
            get { return GData.ReadUInt32(m_dataPtr,70); }
            
        }

        /// <summary>
        /// 属性区间品质预设
        /// </summary>
        public System.UInt32 AttrQuaPreset {
            get { return GData.ReadUInt32(m_dataPtr,74); }
            
        }

        /// <summary>
        /// 交易类型ID
        /// </summary>
        public System.UInt32 LimitTypeID {
            get { return GData.ReadUInt32(m_dataPtr,78); }
            
        }

        /// <summary>
        /// 强化等级上限2018301版本已经放弃
        /// </summary>
        public System.UInt32 StrengthenLevelMax {
            // Slot 20 at 82. Each property's offset is a fixed literal, so deleting a property
            // does not move the others.
            get { return GData.ReadUInt32(m_dataPtr,82); }
            
        }

        /// <summary>
        /// 装备获得途径
        /// </summary>
        public string  ItemSource{
            // String slot at 86, between the integer slots at 82 and 90.
            get { return GData.ReadString(m_dataPtr,86); }
        }

        /// <summary>
        /// 出售功能（0=>不可出售;1=>可以出售）
        /// </summary>
        public System.UInt32 SellFlag {
            // Returns the raw UInt32; the 0/1 meanings in the summary are not enforced here.
            get { return GData.ReadUInt32(m_dataPtr,90); }
            
        }

        /// <summary>
        /// 出售价格
        /// </summary>
        public System.UInt32 Price {
            get { return GData.ReadUInt32(m_dataPtr,94); }
            
        }

        /// <summary>
        /// 分解功能(0=>不可以分解   1=>可以分解)
        /// </summary>
        public System.UInt32 DecomFlag {
            // Read as a raw UInt32; values other than 0 and 1 are returned unchanged.
            get { return GData.ReadUInt32(m_dataPtr,98); }
            
        }

        /// <summary>
        /// 分解将获材料
        /// </summary>
        public StructArray<InternalType_MaterialList> MaterialList {
            get{
                var structField = new StructArray<InternalType_MaterialList>();
                // Variable index 3, listing pairs of material type and count.
                structField.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
                return structField;
            }
        }

        /// <summary>
        /// 掉落后保留时间（单位秒）
        /// </summary>
        public System.UInt32 TimeLimit {
            // Raw count of seconds as stored; no unit conversion is done here.
            get { return GData.ReadUInt32(m_dataPtr,102); }
            
        }

        /// <summary>
        /// 可装备的最大数量上限 分职业分部位
        /// </summary>
        public System.UInt32 EquipNumMax {
            // A single stored limit; any per-class or per-slot breakdown in the summary is not
            // applied by this getter.
            get { return GData.ReadUInt32(m_dataPtr,106); }
            
        }

        /// <summary>
        /// 装备属性统计表ID
        /// </summary>
        public System.UInt32 EquipConType {
            get { return GData.ReadUInt32(m_dataPtr,110); }
            
        }

        /// <summary>
        /// 装备掉落时模型ID
        /// </summary>
        public string  DropModelID{
            // Another string slot, at 114 = 2 + 4*28.
            get { return GData.ReadString(m_dataPtr,114); }
        }

        /// <summary>
        /// (废弃)随机到单个属性
        /// </summary>
        public System.UInt32 RandomAttr {
            get { return GData.ReadUInt32(m_dataPtr,118); }
            
        }

        /// <summary>
        /// 特效大小
        /// </summary>
        public System.UInt32 size {
            get { return GData.ReadUInt32(m_dataPtr,122); }
            
        }

        /// <summary>
        /// （废弃原因2018301版本已经不播公告）
        /// </summary>
        public System.UInt32 broadcast {
            get { return GData.ReadUInt32(m_dataPtr,126); }
            
        }

        /// <summary>
        /// (废弃)不可锻造
        /// </summary>
        public System.UInt32 Forge {
            get { return GData.ReadUInt32(m_dataPtr,130); }
            
        }

        /// <summary>
        /// 拍卖行竞拍-起始竞拍价
        /// </summary>
        public System.UInt32 AuctionStartPrice {
            // Both auction prices are raw UInt32 values read from the adjacent slots 134 and 138.
            get { return GData.ReadUInt32(m_dataPtr,134); }
            
        }

        /// <summary>
        /// 拍卖行竞拍一口最高价
        /// </summary>
        public System.UInt32 AuctionFinalPrice {
            get { return GData.ReadUInt32(m_dataPtr,138); }
            
        }

        /// <summary>
        /// 装备宝石镶嵌提升材料需求
        /// </summary>
        public System.UInt32 LevelUpMaterial {
            get { return GData.ReadUInt32(m_dataPtr,142); }
            
        }

        /// <summary>
        /// 装备宝石镶嵌提升最大阶数
        /// </summary>
        public System.UInt32 LevelUpMax {
            // Slot 36 at 146 = 2 + 4*36.
            get { return GData.ReadUInt32(m_dataPtr,146); }
            
        }

        /// <summary>
        /// (废弃)附魔的最大数量
        /// </summary>
        public System.UInt32 EnchantingNum {
            get { return GData.ReadUInt32(m_dataPtr,150); }
            
        }

        /// <summary>
        /// (废弃)装备孔数量
        /// </summary>
        public System.UInt32 HoleNum {
            get { return GData.ReadUInt32(m_dataPtr,154); }
            
        }

        /// <summary>
        /// (废弃)装备洗炼选项
        /// </summary>
        public System.UInt32 Wash {
            // Slot 39 at 158, the last fixed slot before the variable fields with indexes 4 and 5.
            get { return GData.ReadUInt32(m_dataPtr,158); }
            
        }

        /// <summary>
        /// 装备提示推荐合成材料(废弃)
        /// </summary>
        public UInt32Array Recommend {
            get{
                var structField = new UInt32Array();
                // Variable index 4, wrapped in a plain UInt32 list that is built anew on each get.
                structField.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
                return structField;
            }
        }

        /// <summary>
        /// (废弃)装备格子职业限制
        /// </summary>
        public UInt32Array RoleType {
            get{
                var structField = new UInt32Array();
                structField.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
                return structField;
            }
        }

        /// <summary>
        /// 出售类型
        /// </summary>
        public System.UInt32 SaleType {
            // Fixed slots continue at 162 after the two UInt32Array fields.
            get { return GData.ReadUInt32(m_dataPtr,162); }
            
        }

        /// <summary>
        /// 战斗力值
        /// </summary>
        public System.UInt32 Fighting {
            // Stored combat value, returned as is; nothing is computed from other fields.
            get { return GData.ReadUInt32(m_dataPtr,166); }
            
        }

        /// <summary>
        /// 洗练技能ID
        /// </summary>
        public System.UInt32 WashSpell {
            get { return GData.ReadUInt32(m_dataPtr,170); }
            
        }

        /// <summary>
        /// 是否需要描述
        /// </summary>
        public System.UInt32 IsDesc {
            get { return GData.ReadUInt32(m_dataPtr,174); }
            
        }

        /// <summary>
        /// 洗练技能效果描述
        /// </summary>
        public string  WashSpellDesc{
            // String slot 44 at 178 = 2 + 4*44.
            get { return GData.ReadString(m_dataPtr,178); }
        }

        /// <summary>
        /// 命座编号（即仙魔录装备子类中的id）
        /// </summary>
        public System.UInt32 EquipID {
            // Slot 45 at 182, right after the string slot at 178.
            get { return GData.ReadUInt32(m_dataPtr,182); }
            
        }

        /// <summary>
        /// 探宝装备部位（1-左翅 2-右翅 3-左手 4-右手 5-左手武器 6-右手武器 7-护身符甲 8-项链 9-戒子 10-头盔）
        /// </summary>
        public System.UInt32 SuitEquipTypeID {
            // Returns the stored number as is; it is not checked against the slot meanings listed
            // above.
            get { return GData.ReadUInt32(m_dataPtr,186); }
            
        }

        /// <summary>
        /// 命座战力
        /// </summary>
        public System.UInt32 SuitFighting {
            get { return GData.ReadUInt32(m_dataPtr,190); }
            
        }

        /// <summary>
        /// 命座进阶表ID
        /// </summary>
        public System.UInt32 EvoID {
            // Id into the advance table, kept as a raw number; resolving it is left to the caller.
            get { return GData.ReadUInt32(m_dataPtr,194); }
            
        }

        /// <summary>
        /// 晋升材料值
        /// </summary>
        public System.UInt32 MaterialValue {
            get { return GData.ReadUInt32(m_dataPtr,198); }
            
        }

        /// <summary>
        /// 进阶后的命座ID
        /// </summary>
        public System.UInt32 EvoSuitID {
            get { return GData.ReadUInt32(m_dataPtr,202); }
            
        }

        /// <summary>
        /// 命座自带的特殊属性ID（策划填残缺命座的属性，功能会在任意命座服务器数据被清空，导致特殊属性丢失，会重新发放这个命座配置的特殊属性）
        /// </summary>
        public System.UInt32 EvoSPAttrID {
            // Plain UInt32 read from slot 51 at 206; the restore behaviour described in the
            // summary is not performed here.
            get { return GData.ReadUInt32(m_dataPtr,206); }
            
        }

        /// <summary>
        /// 进阶冲转替换表
        /// </summary>
        public UInt32Array Evo1ID {
            get{
                var structField = new UInt32Array();
                // Each access creates a new UInt32Array wrapper over the resolved pointer.
                structField.Init(GData.GetVariableAttributePtr(m_dataPtr, 6));
                return structField;
            }
        }

        /// <summary>
        /// 转化被动技能ID
        /// </summary>
        public System.UInt32 nPassiveSkillID {
            // Fixed slots resume at 210 after Evo1ID, which uses variable index 6.
            get { return GData.ReadUInt32(m_dataPtr,210); }
            
        }

        /// <summary>
        /// 托管追加的材料值
        /// </summary>
        public System.UInt32 WakMaterialValue {
            get { return GData.ReadUInt32(m_dataPtr,214); }
            
        }

        /// <summary>
        /// 三命座装备材料值
        /// </summary>
        public System.UInt32 SuitMaterialValue {
            // Slot 54 at 218. SpecialEquAttrID after it uses variable index 7 and takes no slot.
            get { return GData.ReadUInt32(m_dataPtr,218); }
            
        }

        /// <summary>
        /// 三命座的特殊属性
        /// </summary>
        public UInt32Array SpecialEquAttrID {
            get{
                var structField = new UInt32Array();
                // Resolves the last variable field; a new wrapper is made on each get.
                structField.Init(GData.GetVariableAttributePtr(m_dataPtr, 7));
                return structField;
            }
        }

        /// <summary>
        /// 掉落声音（废弃）
        /// </summary>
        public string  DropSound{
            // String slot at 222, between the integer slots 218 and 226.
            get { return GData.ReadString(m_dataPtr,222); }
        }

        /// <summary>
        /// 装备类别排序ID
        /// </summary>
        public System.UInt32 Sequence {
            get { return GData.ReadUInt32(m_dataPtr,226); }
            
        }

        /// <summary>
        /// 卸载装备存储背包编号
        /// </summary>
        public System.UInt32 UnequipBox {
            // Raw bag number as stored.
            get { return GData.ReadUInt32(m_dataPtr,230); }
            
        }

        /// <summary>
        /// 至尊宝装备类型（0默认，1灵宝，2命格，3重宝，4瑰宝）仙魔录改为：槽位开口大小类型（0大槽位，1小槽位）
        /// </summary>
        public System.UInt32 special {
            // Raw stored value; the type codes in the summary are not interpreted here.
            get { return GData.ReadUInt32(m_dataPtr,234); }
            
        }

        /// <summary>
        /// 武器类型（与命座表中FormID对应）
        /// </summary>
        public System.UInt32 WeaponType {
            get { return GData.ReadUInt32(m_dataPtr,238); }
            
        }

        /// <summary>
        /// 是否为首通装备（用于战力计算）（首通装备：向法宝上面拉的时候法宝是等级外观展示，不穿戴，不计算任何属性包括战力）
        /// </summary>
        public System.UInt32 FirstClearance {
            // Raw flag; this struct does not itself exclude anything from the power calculation.
            get { return GData.ReadUInt32(m_dataPtr,242); }
            
        }

        /// <summary>
        /// 打金等级
        /// </summary>
        public System.UInt32 DjLv {
            // Last fixed slot, number 61: 2 + 4*61 = 246, making 62 fixed slots in all.
            get { return GData.ReadUInt32(m_dataPtr,246); }
            
        }
 
        /// <summary>
        /// Default instance; its zero pointer makes Invalid() return true.
        /// </summary>
        public static SystemEquip DummyObj = new SystemEquip();
        /// <summary>
        /// Delegate over Creator, with type Func&lt;IntPtr, SystemEquip&gt;.
        /// </summary>
        public static System.Func<System.IntPtr,SystemEquip> Ctor = new System.Func<System.IntPtr,SystemEquip>(Creator);

        /// <summary>
        /// Entry view of EquipBaseAttr: attribute id at offset 2 and amount at offset 6 of the
        /// entry pointer.
        /// </summary>
        public struct InternalType_EquipBaseAttr : ConfigInit
        {
            /// <summary>
            /// Default value, so its pointer is zero.
            /// </summary>
            public static InternalType_EquipBaseAttr DummyObj;
            System.IntPtr m_dataPtr;

            /// <summary>
            /// Called instead of a constructor, as the ConfigInit interface requires; it can also
            /// re-point an existing view.
            /// </summary>
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public System.UInt32 AttrID {
                get { return GData.ReadUInt32(m_dataPtr,2); }
            }

            public System.UInt32 AttrNum {
                get { return GData.ReadUInt32(m_dataPtr,6); }
            }
        }

        /// <summary>
        /// Same two-field layout as InternalType_EquipBaseAttr, used for the SupremeEquipAttr list.
        /// </summary>
        public struct InternalType_SupremeEquipAttr : ConfigInit
        {
            public static InternalType_SupremeEquipAttr DummyObj;
            System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public System.UInt32 AttrID {
                get { return GData.ReadUInt32(m_dataPtr,2); }
            }

            public System.UInt32 AttrNum {
                get { return GData.ReadUInt32(m_dataPtr,6); }
            }
        }

        /// <summary>
        /// Entry of MaterialList: material type id at offset 2 and count at offset 6.
        /// </summary>
        public struct InternalType_MaterialList : ConfigInit
        {
            public static InternalType_MaterialList DummyObj;
            System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            /// <summary>
            /// A zero entry pointer marks an empty or default view.
            /// </summary>
            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }

            public System.UInt32 MateTypeID {
                get { return GData.ReadUInt32(m_dataPtr,2); }
            }

            public System.UInt32 MateNum {
                get { return GData.ReadUInt32(m_dataPtr,6); }
            }
        }
    }
}
