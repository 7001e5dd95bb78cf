/*
 * Exposes rows of the UIFenBao, VIP, VIPAward, VIPInterfaceDisplay and vipLevelRight tables as
 * thin views over native memory. Each row struct wraps one IntPtr to its record and reads every
 * field on demand through GData. Fixed-size values are read by byte offset. Variable-length lists
 * are found by attribute index through GetVariableAttributePtr, then wrapped in StructArray,
 * Int32Array, UInt32Array or StringArray. Nested InternalType structs describe list elements and
 * get their pointer through ConfigInit.Init, and each table has an Array class holding a List of
 * rows. Nothing is cached, so the memory behind a pointer must stay alive while any view over it
 * is in use.
 */
using System;
using System.Collections.Generic;


namespace dataconfig
{
	/// <summary>
	/// Read-only view of one UIFenBao row. Copying the struct copies only the pointer, so every
	/// copy reads the same record.
	/// </summary>
	public struct UIFenBao
	{
#pragma warning restore 169
		/// <summary>
		/// Start of this row's record. Every getter passes it to GData together with a field offset
		/// or attribute index; zero means there is no row.
		/// </summary>
		private IntPtr m_dataPtr;
		/// <summary>
		/// Never assigned in these types, so it keeps the default zero pointer and Invalid()
		/// returns true for it; it can stand for "no row".
		/// </summary>
		public static UIFenBao DummyObj;
		public UIFenBao(IntPtr dataPtr)
		{
			this.m_dataPtr = dataPtr;
		}
		/// <summary>
		/// Delegate to Creator, created once in a static field, so code that builds rows from raw
		/// pointers can take this instead of calling the constructor.
		/// </summary>
		public static Func<IntPtr, UIFenBao> Ctor = new Func<IntPtr, UIFenBao>(Creator);
		public static UIFenBao Creator(IntPtr dataPtr)
		{
			return new UIFenBao(dataPtr);
        }
		/// <summary>
		/// True only for a zero pointer, such as default(UIFenBao) or DummyObj. Any nonzero pointer
		/// counts as valid; the memory behind it is not checked.
		/// </summary>
		public bool Invalid() { return m_dataPtr == IntPtr.Zero;}
		/// <summary>
		/// Fixed fields sit in 4-byte steps from offset 2: Name at 2, Name2 at 6, Pakage at 10. A
		/// string field takes one 4-byte slot, just like a uint. Each get reads the memory again.
		/// </summary>
		public string Name {get {return GData.ReadString(m_dataPtr, 2);}}
        public string Name2 {get {return GData.ReadString(m_dataPtr, 6);}}
        public uint Pakage {get {return GData.ReadUInt32(m_dataPtr, 10);}}
	}
	/// <summary>
	/// Stores the caller's List reference itself. Readonly only stops items from being reassigned;
	/// rows can still be added or removed, and changes made by anyone else holding the list show
	/// through.
	/// </summary>
	public class UIFenBaoArray {
		public readonly List<UIFenBao> items;
		public UIFenBaoArray(List<UIFenBao> data) {
			this.items = data;
		}
	}

	/// <summary>
	/// View of one VIP row, built and checked the same way as UIFenBao.
	/// </summary>
	public struct VIP
	{
#pragma warning restore 169
		private IntPtr m_dataPtr;
		public static VIP DummyObj;
		public VIP(IntPtr dataPtr)
		{
			this.m_dataPtr = dataPtr;
		}
		public static Func<IntPtr, VIP> Ctor = new Func<IntPtr, VIP>(Creator);
		public static VIP Creator(IntPtr dataPtr)
		{
			return new VIP(dataPtr);
        }
		public bool Invalid() { return m_dataPtr == IntPtr.Zero;}
		/// <summary>
		/// Two uint fields follow the same layout: vip at offset 2 and num at 6.
		/// </summary>
		public uint vip {get {return GData.ReadUInt32(m_dataPtr, 2);}}
        public uint num {get {return GData.ReadUInt32(m_dataPtr, 6);}}
	}
	/// <summary>
	/// Wraps the given list of VIP rows by reference, like UIFenBaoArray.
	/// </summary>
	public class VIPArray {
		public readonly List<VIP> items;
		public VIPArray(List<VIP> data) {
			this.items = data;
		}
	}

	/// <summary>
	/// View of one VIPAward row: two fixed uints, a variable-length Gift3 list, then two more
	/// uints.
	/// </summary>
	public struct VIPAward
	{
		/// <summary>
		/// One element of the Gift3 list. Its pointer is set through Init, the ConfigInit member,
		/// rather than a constructor, so a default instance can be made first and pointed later.
		/// Its offsets 2 and 6 are relative to the element's own pointer, not the row's.
		/// </summary>
		public struct InternalType_Gift3 : ConfigInit
        {
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                this.m_dataPtr = dataPtr;
            }
			/// <summary>
			/// Same zero-pointer test as the row structs, so DummyObj and a never-initialised
			/// element both report Invalid.
			/// </summary>
			public bool Invalid() { return m_dataPtr == IntPtr.Zero;}
            public uint ItemId {get {return GData.ReadUInt32(m_dataPtr, 2);}}
            public uint ItemNum {get {return GData.ReadUInt32(m_dataPtr, 6);}}
			public static InternalType_Gift3 DummyObj;
        }
#pragma warning restore 169
		private IntPtr m_dataPtr;
		public static VIPAward DummyObj;
		public VIPAward(IntPtr dataPtr)
		{
			this.m_dataPtr = dataPtr;
		}
		public static Func<IntPtr, VIPAward> Ctor = new Func<IntPtr, VIPAward>(Creator);
		public static VIPAward Creator(IntPtr dataPtr)
		{
			return new VIPAward(dataPtr);
        }
		public bool Invalid() { return m_dataPtr == IntPtr.Zero;}
		public uint ID {get {return GData.ReadUInt32(m_dataPtr, 2);}}
        /// <summary>
        /// List fields take no fixed offset. Gift3 is variable attribute 0, and OriPrice follows ID
        /// at offset 6 rather than coming after Gift3. Each get builds a new wrapper and looks up
        /// the attribute pointer again.
        /// </summary>
        public StructArray<InternalType_Gift3> Gift3 {get {var a = new StructArray<InternalType_Gift3>(); a.Init(GData.GetVariableAttributePtr(m_dataPtr,0));return a;}}
        public uint OriPrice {get {return GData.ReadUInt32(m_dataPtr, 6);}}
        /// <summary>
        /// Price sits at offset 10, the last fixed slot of this record.
        /// </summary>
        public uint Price {get {return GData.ReadUInt32(m_dataPtr, 10);}}
	}
	/// <summary>
	/// Wraps the given list of VIPAward rows by reference.
	/// </summary>
	public class VIPAwardArray {
		public readonly List<VIPAward> items;
		public VIPAwardArray(List<VIPAward> data) {
			this.items = data;
		}
	}

	/// <summary>
	/// View of one VIPInterfaceDisplay row: nine fixed fields at offsets 2 through 34, with no list
	/// fields.
	/// </summary>
	public struct VIPInterfaceDisplay
	{
#pragma warning restore 169
		private IntPtr m_dataPtr;
		public static VIPInterfaceDisplay DummyObj;
		public VIPInterfaceDisplay(IntPtr dataPtr)
		{
			this.m_dataPtr = dataPtr;
		}
		public static Func<IntPtr, VIPInterfaceDisplay> Ctor = new Func<IntPtr, VIPInterfaceDisplay>(Creator);
		public static VIPInterfaceDisplay Creator(IntPtr dataPtr)
		{
			return new VIPInterfaceDisplay(dataPtr);
        }
		public bool Invalid() { return m_dataPtr == IntPtr.Zero;}
		/// <summary>
		/// InterfaceEnumeration, VIPActivate and YuekaActivate are read with ReadSInt32 and so can
		/// be negative. Every other numeric field in these tables is read as unsigned.
		/// </summary>
		public int InterfaceEnumeration {get {return GData.ReadSInt32(m_dataPtr, 2);}}
        public string Description {get {return GData.ReadString(m_dataPtr, 6);}}
        public string DescriptionActivated {get {return GData.ReadString(m_dataPtr, 10);}}
        /// <summary>
        /// The four string fields UI, Atlas, UIActivated and AtlasActivated each take one 4-byte
        /// slot, at offsets 14, 18, 22 and 26.
        /// </summary>
        public string UI {get {return GData.ReadString(m_dataPtr, 14);}}
        public string Atlas {get {return GData.ReadString(m_dataPtr, 18);}}
        public string UIActivated {get {return GData.ReadString(m_dataPtr, 22);}}
        public string AtlasActivated {get {return GData.ReadString(m_dataPtr, 26);}}
        public int VIPActivate {get {return GData.ReadSInt32(m_dataPtr, 30);}}
        public int YuekaActivate {get {return GData.ReadSInt32(m_dataPtr, 34);}}
	}
	/// <summary>
	/// Wraps the given list of VIPInterfaceDisplay rows by reference.
	/// </summary>
	public class VIPInterfaceDisplayArray {
		public readonly List<VIPInterfaceDisplay> items;
		public VIPInterfaceDisplayArray(List<VIPInterfaceDisplay> data) {
			this.items = data;
		}
	}

	/// <summary>
	/// View of one vipLevelRight row, the widest record here. Its fixed fields run from offset 2 to
	/// 446, and its nine list fields are variable attributes 0 through 8, numbered in the order
	/// they are declared.
	/// </summary>
	public struct vipLevelRight
	{
		/// <summary>
		/// Element of the Gift list. It has the same two-field layout as VIPAward's
		/// InternalType_Gift3 but is a separate type, so the two cannot be mixed.
		/// </summary>
		public struct InternalType_Gift : ConfigInit
		{
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                this.m_dataPtr = dataPtr;
            }
			public bool Invalid() { return m_dataPtr == IntPtr.Zero;}
            public uint ItemId {get {return GData.ReadUInt32(m_dataPtr, 2);}}
            public uint ItemNum {get {return GData.ReadUInt32(m_dataPtr, 6);}}
			public static InternalType_Gift DummyObj;
        }
		/// <summary>
		/// Element of the Gift2 list, with three uints at offsets 2, 6 and 10 from the element
		/// pointer.
		/// </summary>
		public struct InternalType_Gift2 : ConfigInit
		{
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                this.m_dataPtr = dataPtr;
            }
			public bool Invalid() { return m_dataPtr == IntPtr.Zero;}
            public uint GiftID1 {get {return GData.ReadUInt32(m_dataPtr, 2);}}
            public uint OpenTime1 {get {return GData.ReadUInt32(m_dataPtr, 6);}}
            public uint RechargeID1 {get {return GData.ReadUInt32(m_dataPtr, 10);}}
			public static InternalType_Gift2 DummyObj;
        }
		/// <summary>
		/// Element of the HouseWings list, with GoodID at 2 and AddNum at 6.
		/// </summary>
		public struct InternalType_HouseWings : ConfigInit
		{
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                this.m_dataPtr = dataPtr;
            }
			public bool Invalid() { return m_dataPtr == IntPtr.Zero;}
            public uint GoodID {get {return GData.ReadUInt32(m_dataPtr, 2);}}
            public uint AddNum {get {return GData.ReadUInt32(m_dataPtr, 6);}}
			public static InternalType_HouseWings DummyObj;
        }
		/// <summary>
		/// Element of the Mark list, with four uints at offsets 2 through 14 from the element
		/// pointer.
		/// </summary>
		public struct InternalType_Mark : ConfigInit
		{
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                this.m_dataPtr = dataPtr;
            }
			public bool Invalid() { return m_dataPtr == IntPtr.Zero;}
            public uint ActivityID {get {return GData.ReadUInt32(m_dataPtr, 2);}}
            public uint Times {get {return GData.ReadUInt32(m_dataPtr, 6);}}
            public uint GoodsID {get {return GData.ReadUInt32(m_dataPtr, 10);}}
            public uint Consumption {get {return GData.ReadUInt32(m_dataPtr, 14);}}
			public static InternalType_Mark DummyObj;
        }
#pragma warning restore 169
		private IntPtr m_dataPtr;
		public static vipLevelRight DummyObj;
		public vipLevelRight(IntPtr dataPtr)
		{
			this.m_dataPtr = dataPtr;
		}
		public static Func<IntPtr, vipLevelRight> Ctor = new Func<IntPtr, vipLevelRight>(Creator);
		public static vipLevelRight Creator(IntPtr dataPtr)
		{
			return new vipLevelRight(dataPtr);
        }
		public bool Invalid() { return m_dataPtr == IntPtr.Zero;}
		/// <summary>
		/// Fixed offsets must match the record layout exactly. Inserting a fixed field before
		/// another one moves every later offset by 4. For example, a new uint after VipLevel would
		/// push NeedMoney from 6 to 10 and everything after it along with it.
		/// </summary>
		public uint VipLevel {get {return GData.ReadUInt32(m_dataPtr, 2);}}
        public uint NeedMoney {get {return GData.ReadUInt32(m_dataPtr, 6);}}
        /// <summary>
        /// TabMark is a string but still uses a single 4-byte slot, so MaxView follows at 14.
        /// </summary>
        public string TabMark {get {return GData.ReadString(m_dataPtr, 10);}}
        public uint MaxView {get {return GData.ReadUInt32(m_dataPtr, 14);}}
        /// <summary>
        /// Gift is variable attribute 0. The fixed sequence carries on past it, so OriPrice is at
        /// 18, right after MaxView at 14.
        /// </summary>
        public StructArray<InternalType_Gift> Gift {get {var a = new StructArray<InternalType_Gift>(); a.Init(GData.GetVariableAttributePtr(m_dataPtr,0));return a;}}
        public uint OriPrice {get {return GData.ReadUInt32(m_dataPtr, 18);}}
        public uint Price {get {return GData.ReadUInt32(m_dataPtr, 22);}}
        /// <summary>
        /// Gift2 is variable attribute 1. ModelPath continues the fixed slots at 26, after Price at
        /// 22.
        /// </summary>
        public StructArray<InternalType_Gift2> Gift2 {get {var a = new StructArray<InternalType_Gift2>(); a.Init(GData.GetVariableAttributePtr(m_dataPtr,1));return a;}}
        public string ModelPath {get {return GData.ReadString(m_dataPtr, 26);}}
        public uint ModelTipsLevel {get {return GData.ReadUInt32(m_dataPtr, 30);}}
        public uint WingsID {get {return GData.ReadUInt32(m_dataPtr, 34);}}
        public uint ShowClothesID {get {return GData.ReadUInt32(m_dataPtr, 38);}}
        public uint ShowAdornID {get {return GData.ReadUInt32(m_dataPtr, 42);}}
        public uint ShowTitleID {get {return GData.ReadUInt32(m_dataPtr, 46);}}
        public uint ShowFootID {get {return GData.ReadUInt32(m_dataPtr, 50);}}
        public string EffectPath {get {return GData.ReadString(m_dataPtr, 54);}}
        /// <summary>
        /// PosAndRot is variable attribute 2 and is wrapped as Int32Array, the only signed list in
        /// these tables.
        /// </summary>
        public Int32Array PosAndRot {get {var a = new Int32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr,2));return a;}}
        public string Action {get {return GData.ReadString(m_dataPtr, 58);}}
        public uint ModID {get {return GData.ReadUInt32(m_dataPtr, 62);}}
        public uint ImgType {get {return GData.ReadUInt32(m_dataPtr, 66);}}
        public uint ImgUrl {get {return GData.ReadUInt32(m_dataPtr, 70);}}
        public string MainPrivilege {get {return GData.ReadString(m_dataPtr, 74);}}
        public uint MainPrivilegeUrl {get {return GData.ReadUInt32(m_dataPtr, 78);}}
        public uint VipLogo {get {return GData.ReadUInt32(m_dataPtr, 82);}}
        public uint HeadPortraitLevel {get {return GData.ReadUInt32(m_dataPtr, 86);}}
        public uint WorldSpeechTime {get {return GData.ReadUInt32(m_dataPtr, 90);}}
        public uint DonateTime {get {return GData.ReadUInt32(m_dataPtr, 94);}}
        public uint ArenaTime {get {return GData.ReadUInt32(m_dataPtr, 98);}}
        public uint VipStore {get {return GData.ReadUInt32(m_dataPtr, 102);}}
        public uint VipStoreUnlock {get {return GData.ReadUInt32(m_dataPtr, 106);}}
        public uint SanqiuDan {get {return GData.ReadUInt32(m_dataPtr, 110);}}
        public uint IntimacyRate {get {return GData.ReadUInt32(m_dataPtr, 114);}}
        public uint StallTime {get {return GData.ReadUInt32(m_dataPtr, 118);}}
        public uint RedRate {get {return GData.ReadUInt32(m_dataPtr, 122);}}
        public uint OfflineExpRate {get {return GData.ReadUInt32(m_dataPtr, 126);}}
        public uint FamilyGiftTime {get {return GData.ReadUInt32(m_dataPtr, 130);}}
        public uint FamilySpeekTime {get {return GData.ReadUInt32(m_dataPtr, 134);}}
        public uint OneMoney {get {return GData.ReadUInt32(m_dataPtr, 138);}}
        public uint ThreeMoney {get {return GData.ReadUInt32(m_dataPtr, 142);}}
        public uint SixMoney {get {return GData.ReadUInt32(m_dataPtr, 146);}}
        public uint SixtyEightMoney {get {return GData.ReadUInt32(m_dataPtr, 150);}}
        public uint SpeechIntervalTime {get {return GData.ReadUInt32(m_dataPtr, 154);}}
        public uint PassTime {get {return GData.ReadUInt32(m_dataPtr, 158);}}
        public uint SufferPassTime {get {return GData.ReadUInt32(m_dataPtr, 162);}}
        public uint LevelDisparity {get {return GData.ReadUInt32(m_dataPtr, 166);}}
        public uint HelpTime {get {return GData.ReadUInt32(m_dataPtr, 170);}}
        public uint SeekHelpTime {get {return GData.ReadUInt32(m_dataPtr, 174);}}
        public uint ByfordGodTime {get {return GData.ReadUInt32(m_dataPtr, 178);}}
        public uint StallItemNum {get {return GData.ReadUInt32(m_dataPtr, 182);}}
        public uint FontanaTreviRate {get {return GData.ReadUInt32(m_dataPtr, 186);}}
        public uint AddFriendsNum {get {return GData.ReadUInt32(m_dataPtr, 190);}}
        public uint ShenShouShopRefreshTime {get {return GData.ReadUInt32(m_dataPtr, 194);}}
        public uint ShenShouRecycleShopTime {get {return GData.ReadUInt32(m_dataPtr, 198);}}
        public uint ShiTuLevelDisparity {get {return GData.ReadUInt32(m_dataPtr, 202);}}
        public uint LevepUpTips {get {return GData.ReadUInt32(m_dataPtr, 206);}}
        public uint WingAutoUpdate {get {return GData.ReadUInt32(m_dataPtr, 210);}}
        public uint FairyAutoUpdate {get {return GData.ReadUInt32(m_dataPtr, 214);}}
        public uint HeroAutoUpdate {get {return GData.ReadUInt32(m_dataPtr, 218);}}
        public uint ContinuousConstruction {get {return GData.ReadUInt32(m_dataPtr, 222);}}
        public uint GiftClothe {get {return GData.ReadUInt32(m_dataPtr, 226);}}
        public uint FairylandTime {get {return GData.ReadUInt32(m_dataPtr, 230);}}
        public uint MoneyTreeExpTimes {get {return GData.ReadUInt32(m_dataPtr, 234);}}
        public uint MoneyTreeTimes {get {return GData.ReadUInt32(m_dataPtr, 238);}}
        public uint LavacastleSpeed {get {return GData.ReadUInt32(m_dataPtr, 242);}}
        public uint FairylandSpeed {get {return GData.ReadUInt32(m_dataPtr, 246);}}
        public uint ShijieBossSpeed {get {return GData.ReadUInt32(m_dataPtr, 250);}}
        public uint YunHaiSecretTime {get {return GData.ReadUInt32(m_dataPtr, 254);}}
        public uint LavaCastleTimes {get {return GData.ReadUInt32(m_dataPtr, 258);}}
        public uint JiuyuanStationTime {get {return GData.ReadUInt32(m_dataPtr, 262);}}
        public uint WorldBossTime {get {return GData.ReadUInt32(m_dataPtr, 266);}}
        public uint FreeStrengthenTime {get {return GData.ReadUInt32(m_dataPtr, 270);}}
        public uint FreeMiningTime {get {return GData.ReadUInt32(m_dataPtr, 274);}}
        public uint AddedActive {get {return GData.ReadUInt32(m_dataPtr, 278);}}
        /// <summary>
        /// Text is variable attribute 3 and is read as a StringArray. FairylandNum carries on at
        /// 282, after AddedActive at 278.
        /// </summary>
        public StringArray Text {get {var a = new StringArray(); a.Init(GData.GetVariableAttributePtr(m_dataPtr,3));return a;}}
        public uint FairylandNum {get {return GData.ReadUInt32(m_dataPtr, 282);}}
        public uint JuntuanBossPayNumber {get {return GData.ReadUInt32(m_dataPtr, 286);}}
        public uint TeamFuBenNum {get {return GData.ReadUInt32(m_dataPtr, 290);}}
        public uint WorldBossNum {get {return GData.ReadUInt32(m_dataPtr, 294);}}
        public uint CSSpeechIntervalTime {get {return GData.ReadUInt32(m_dataPtr, 298);}}
        public uint TextSwich {get {return GData.ReadUInt32(m_dataPtr, 302);}}
        public uint MaxDayView {get {return GData.ReadUInt32(m_dataPtr, 306);}}
        public uint AdditionalExp {get {return GData.ReadUInt32(m_dataPtr, 310);}}
        public uint AddActiveReward {get {return GData.ReadUInt32(m_dataPtr, 314);}}
        /// <summary>
        /// HouseWings is variable attribute 4. AddLeHou follows AddActiveReward, moving from 314 to
        /// 318.
        /// </summary>
        public StructArray<InternalType_HouseWings> HouseWings {get {var a = new StructArray<InternalType_HouseWings>(); a.Init(GData.GetVariableAttributePtr(m_dataPtr,4));return a;}}
        public uint AddLeHou {get {return GData.ReadUInt32(m_dataPtr, 318);}}
        public uint AddMIHou {get {return GData.ReadUInt32(m_dataPtr, 322);}}
        public uint AddRIHou {get {return GData.ReadUInt32(m_dataPtr, 326);}}
        public uint AddLeWin {get {return GData.ReadUInt32(m_dataPtr, 330);}}
        public uint AddMIWin {get {return GData.ReadUInt32(m_dataPtr, 334);}}
        public uint AddRIWin {get {return GData.ReadUInt32(m_dataPtr, 338);}}
        public uint GambleTimes {get {return GData.ReadUInt32(m_dataPtr, 342);}}
        public uint Challenge {get {return GData.ReadUInt32(m_dataPtr, 346);}}
        public uint NormalCallDiscountTimes {get {return GData.ReadUInt32(m_dataPtr, 350);}}
        public uint HeartCallDiscountTimes {get {return GData.ReadUInt32(m_dataPtr, 354);}}
        public uint HeroStarFreeTimes {get {return GData.ReadUInt32(m_dataPtr, 358);}}
        /// <summary>
        /// AddPrivilege and JumpPrivilege are variable attributes 5 and 6, both unsigned lists.
        /// FlowerMax resumes the fixed slots at 362.
        /// </summary>
        public UInt32Array AddPrivilege {get {var a = new UInt32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr,5));return a;}}
        public UInt32Array JumpPrivilege {get {var a = new UInt32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr,6));return a;}}
        public uint FlowerMax {get {return GData.ReadUInt32(m_dataPtr, 362);}}
        /// <summary>
        /// Mark is variable attribute 7. VIPBOSS follows FlowerMax, moving from 362 to 366.
        /// </summary>
        public StructArray<InternalType_Mark> Mark {get {var a = new StructArray<InternalType_Mark>(); a.Init(GData.GetVariableAttributePtr(m_dataPtr,7));return a;}}
        public uint VIPBOSS {get {return GData.ReadUInt32(m_dataPtr, 366);}}
        public uint FantasyExperience {get {return GData.ReadUInt32(m_dataPtr, 370);}}
        public uint SealChaos {get {return GData.ReadUInt32(m_dataPtr, 374);}}
        public uint Huanchong {get {return GData.ReadUInt32(m_dataPtr, 378);}}
        public uint GlamourPrivilege {get {return GData.ReadUInt32(m_dataPtr, 382);}}
        public uint MountTraining {get {return GData.ReadUInt32(m_dataPtr, 386);}}
        public uint MountIllusion {get {return GData.ReadUInt32(m_dataPtr, 390);}}
        public uint WingCultivation {get {return GData.ReadUInt32(m_dataPtr, 394);}}
        public uint DragonDecomposition {get {return GData.ReadUInt32(m_dataPtr, 398);}}
        public uint PictorialAttribute {get {return GData.ReadUInt32(m_dataPtr, 402);}}
        public uint Experienced {get {return GData.ReadUInt32(m_dataPtr, 406);}}
        public uint Dragon {get {return GData.ReadUInt32(m_dataPtr, 410);}}
        public uint Paradise {get {return GData.ReadUInt32(m_dataPtr, 414);}}
        public uint Predestined {get {return GData.ReadUInt32(m_dataPtr, 418);}}
        public uint Mirage {get {return GData.ReadUInt32(m_dataPtr, 422);}}
        public uint CharmingSpirit {get {return GData.ReadUInt32(m_dataPtr, 426);}}
        public uint God {get {return GData.ReadUInt32(m_dataPtr, 430);}}
        public uint Zork {get {return GData.ReadUInt32(m_dataPtr, 434);}}
        /// <summary>
        /// ShenBinShow is variable attribute 8, the last list. The fixed fields end with
        /// SpiritJadeNum at 446, so the fixed part of the record spans offsets 2 through 449.
        /// </summary>
        public StringArray ShenBinShow {get {var a = new StringArray(); a.Init(GData.GetVariableAttributePtr(m_dataPtr,8));return a;}}
        public uint Chenghaoshow {get {return GData.ReadUInt32(m_dataPtr, 438);}}
        public uint SpiritGoldNum {get {return GData.ReadUInt32(m_dataPtr, 442);}}
        public uint SpiritJadeNum {get {return GData.ReadUInt32(m_dataPtr, 446);}}
	}
	/// <summary>
	/// Wraps the given list of vipLevelRight rows by reference. Each item only holds a pointer, so
	/// the list stays small even though each row is wide.
	/// </summary>
	public class vipLevelRightArray {
		public readonly List<vipLevelRight> items;
		public vipLevelRightArray(List<vipLevelRight> data) {
			this.items = data;
		}
	}
}
