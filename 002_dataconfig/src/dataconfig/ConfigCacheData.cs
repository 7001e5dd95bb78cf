/*
 * Provides read-only views over rows of several configuration tables that sit in unmanaged memory,
 * with one struct per table and one list class per table. Each struct stores only a pointer to its
 * row, and each property getter reads its value through GData every time it is called. Scalar and
 * string fields are read at a fixed byte offset. Variable-length fields are found by a separate
 * zero-based index and come back as newly built Int32Array, UInt32Array or StructArray views.
 * Nested InternalType structs describe the elements of those lists and are set up through Init.
 * The Array classes only hold a List of row views passed to their constructor.
 */
using System.Collections.Generic;
using dataconfig;
using System;
using System.Xml.XPath;
using UnityEngine;

namespace dataconfig
{
    /// <summary>
    /// View of one RankReward row. Copying the struct copies only the pointer, so every copy reads
    /// the same memory.
    /// </summary>
    public struct RankReward
    {
        /// <summary>
        /// Start of this row in memory, where zero means no row. Fixed fields begin at offset 2 and
        /// are four bytes apart, so the three fields below sit at 2, 6 and 10.
        /// </summary>
        private IntPtr m_dataPtr;
        public RankReward(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        /// <summary>
        /// Static factory that does the same as the constructor, so it can be stored in the Ctor
        /// delegate below.
        /// </summary>
        public static RankReward Creator(IntPtr dataPtr) { return new RankReward(dataPtr); }
        /// <summary>
        /// True for a default-constructed struct such as DummyObj. Check it before reading any
        /// field, because every getter passes the pointer to GData unchanged.
        /// </summary>
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        /// <summary>
        /// Read from memory on every access, because the struct caches nothing.
        /// </summary>
        public UInt32 Rankmin { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public UInt32 Rankmax { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        public UInt32 DropTeam { get { return GData.ReadUInt32(m_dataPtr, 10); } }

        /// <summary>
        /// Default instance whose pointer is zero, so DummyObj.Invalid() returns true.
        /// </summary>
        public static RankReward DummyObj = new RankReward();
        /// <summary>
        /// Creator wrapped as a Func&lt;IntPtr, RankReward&gt;, so code that holds only a delegate
        /// can turn a row pointer into this view.
        /// </summary>
        public static Func<IntPtr, RankReward> Ctor = Creator;
    }

    /// <summary>
    /// 装载RankReward的列表
    /// </summary>
    public class RankRewardArray
    {
        /// <summary>
        /// 所有对象组成的列表
        /// </summary>
        public readonly List<RankReward> items = null;
        /// <summary>
        /// Stores the caller's list reference, not a copy. A null argument leaves items null, and
        /// later changes the caller makes to the list show through items.
        /// </summary>
        public RankRewardArray(List<RankReward> data) { items = data; }
    }
}


namespace dataconfig
{
    /// <summary>
    /// RareBroad row view with five unsigned fields at offsets 2, 6, 10, 14 and 18.
    /// </summary>
    public struct RareBroad
    {
        private IntPtr m_dataPtr;
        public RareBroad(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static RareBroad Creator(IntPtr dataPtr) { return new RareBroad(dataPtr); }
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        public UInt32 TypeID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public UInt32 DetailType { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        public UInt32 BroadType { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        public UInt32 ChatLinkID { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        /// <summary>
        /// Last fixed field. A field added after it would go at offset 22.
        /// </summary>
        public UInt32 NoticeID { get { return GData.ReadUInt32(m_dataPtr, 18); } }

        /// <summary>
        /// Placeholder with a zero pointer, so Invalid returns true for it.
        /// </summary>
        public static RareBroad DummyObj = new RareBroad();
        public static Func<IntPtr, RareBroad> Ctor = Creator;
    }

    /// <summary>
    /// 装载RareBroad的列表
    /// </summary>
    public class RareBroadArray
    {
        /// <summary>
        /// 所有对象组成的列表
        /// </summary>
        public readonly List<RareBroad> items = null;
        /// <summary>
        /// Keeps the list that is passed in, the same way as RankRewardArray.
        /// </summary>
        public RareBroadArray(List<RareBroad> data) { items = data; }
    }
}


namespace dataconfig
{
    /// <summary>
    /// Mixes fixed fields with one variable-length list. QualityRes and the integer fields use
    /// offsets 2, 6, 10 and 14, while RecommendedType is reached by variable index 0 and takes no
    /// fixed offset.
    /// </summary>
    public struct RecommendedShenShou
    {
        private IntPtr m_dataPtr;
        public RecommendedShenShou(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static RecommendedShenShou Creator(IntPtr dataPtr) { return new RecommendedShenShou(dataPtr); }
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

        public UInt32 RecommendedID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public UInt32 RecommendedNum { get { return GData.ReadUInt32(m_dataPtr, 6); } }

        /// <summary>
        /// Element view for the RecommendedType list. It implements ConfigInit, so it is filled by
        /// calling Init on a default value rather than through a pointer constructor. Its one
        /// field, TypeID, is at offset 2 of the element, not of the row.
        /// </summary>
        public struct InternalType_RecommendedType : ConfigInit
        {
            public static InternalType_RecommendedType DummyObj = new InternalType_RecommendedType();
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
            public UInt32 TypeID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        }
        /// <summary>
        /// Builds a new StructArray over the list on every read, so a loop can read it once into a
        /// local.
        /// </summary>
        public StructArray<InternalType_RecommendedType> RecommendedType
        {
            get
            {
                StructArray<InternalType_RecommendedType> ret = new StructArray<InternalType_RecommendedType>();
                // The 0 counts variable-length fields of this row in declaration order. It is not
                // a byte offset.
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return ret;
            }
        }
        /// <summary>
        /// The string fills a four-byte slot like the integers around it, which is why BuffC
        /// follows at 14.
        /// </summary>
        public string QualityRes { get { return GData.ReadString(m_dataPtr, 10); } }
        public UInt32 BuffC { get { return GData.ReadUInt32(m_dataPtr, 14); } }

        public static RecommendedShenShou DummyObj = new RecommendedShenShou();
        public static Func<IntPtr, RecommendedShenShou> Ctor = Creator;
    }

    /// <summary>
    /// 装载RecommendedShenShou的列表
    /// </summary>
    public class RecommendedShenShouArray
    {
        /// <summary>
        /// 所有对象组成的列表
        /// </summary>
        public readonly List<RecommendedShenShou> items = null;
        public RecommendedShenShouArray(List<RecommendedShenShou> data) { items = data; }
    }
}


namespace dataconfig
{
    /// <summary>
    /// redbaglimit row view with four unsigned fields at offsets 2, 6, 10 and 14, and no
    /// variable-length fields.
    /// </summary>
    public struct redbaglimit
    {
        private IntPtr m_dataPtr;
        public redbaglimit(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static redbaglimit Creator(IntPtr dataPtr) { return new redbaglimit(dataPtr); }
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        public UInt32 Id { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public UInt32 level { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        public UInt32 VIP { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        public UInt32 daysYBlimit { get { return GData.ReadUInt32(m_dataPtr, 14); } }

        public static redbaglimit DummyObj = new redbaglimit();
        public static Func<IntPtr, redbaglimit> Ctor = Creator;
    }

    /// <summary>
    /// 装载redbaglimit的列表
    /// </summary>
    public class redbaglimitArray
    {
        /// <summary>
        /// 所有对象组成的列表
        /// </summary>
        public readonly List<redbaglimit> items = null;
        /// <summary>
        /// Stores the given list reference as items without checking it or copying it.
        /// </summary>
        public redbaglimitArray(List<redbaglimit> data) { items = data; }
    }
}


namespace dataconfig
{
    /// <summary>
    /// Three unsigned fields followed by one string at offset 14. The string takes the same
    /// four-byte slot width as the integers.
    /// </summary>
    public struct redbagstring
    {
        private IntPtr m_dataPtr;
        public redbagstring(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static redbagstring Creator(IntPtr dataPtr) { return new redbagstring(dataPtr); }
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        public UInt32 Id { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public UInt32 StringId { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        public UInt32 StartorEnd { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        public string ChooseContent { get { return GData.ReadString(m_dataPtr, 14); } }

        public static redbagstring DummyObj = new redbagstring();
        public static Func<IntPtr, redbagstring> Ctor = Creator;
    }

    /// <summary>
    /// 装载redbagstring的列表
    /// </summary>
    public class redbagstringArray
    {
        /// <summary>
        /// 所有对象组成的列表
        /// </summary>
        public readonly List<redbagstring> items = null;
        public redbagstringArray(List<redbagstring> data) { items = data; }
    }
}


namespace dataconfig
{
    /// <summary>
    /// RelaxAction row view with three fixed fields and two variable-length lists: Parameter at
    /// variable index 0 and SkillParameter at index 1.
    /// </summary>
    public struct RelaxAction
    {
        private IntPtr m_dataPtr;
        public RelaxAction(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static RelaxAction Creator(IntPtr dataPtr) { return new RelaxAction(dataPtr); }
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

        public UInt32 ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public UInt32 Profession { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        public UInt32 Sex { get { return GData.ReadUInt32(m_dataPtr, 10); } }

        /// <summary>
        /// Element of Parameter. Its two string fields are at offsets 2 and 6 of the element, which
        /// do not overlap the row's own ID, Profession and Sex offsets.
        /// </summary>
        public struct InternalType_Parameter : ConfigInit
        {
            public static InternalType_Parameter DummyObj = new InternalType_Parameter();
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
            public string ActionName { get { return GData.ReadString(m_dataPtr, 2); } }
            public string Remark { get { return GData.ReadString(m_dataPtr, 6); } }
        }
        public StructArray<InternalType_Parameter> Parameter
        {
            get
            {
                StructArray<InternalType_Parameter> ret = new StructArray<InternalType_Parameter>();
                // Index 0 is the first variable field. Parameter and SkillParameter are told apart
                // only by these indices, so they must follow the order of the variable fields in
                // the data.
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return ret;
            }
        }

        /// <summary>
        /// Element of SkillParameter. SkillID and SkillRemark are both read as unsigned integers.
        /// </summary>
        public struct InternalType_SkillParameter : ConfigInit
        {
            public static InternalType_SkillParameter DummyObj = new InternalType_SkillParameter();
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
            public UInt32 SkillID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            public UInt32 SkillRemark { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        }
        public StructArray<InternalType_SkillParameter> SkillParameter
        {
            get
            {
                StructArray<InternalType_SkillParameter> ret = new StructArray<InternalType_SkillParameter>();
                // Index 1 is the second variable field, the one after Parameter.
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return ret;
            }
        }

        public static RelaxAction DummyObj = new RelaxAction();
        public static Func<IntPtr, RelaxAction> Ctor = Creator;
    }

    /// <summary>
    /// 装载RelaxAction的列表
    /// </summary>
    public class RelaxActionArray
    {
        /// <summary>
        /// 所有对象组成的列表
        /// </summary>
        public readonly List<RelaxAction> items = null;
        public RelaxActionArray(List<RelaxAction> data) { items = data; }
    }
}


namespace dataconfig
{
    /// <summary>
    /// ResConfig row view with one id, three strings and two signed values.
    /// </summary>
    public struct ResConfig
    {
        private IntPtr m_dataPtr;
        public ResConfig(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ResConfig Creator(IntPtr dataPtr) { return new ResConfig(dataPtr); }
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        public UInt32 ResID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public string szResName { get { return GData.ReadString(m_dataPtr, 6); } }
        public string szResFile { get { return GData.ReadString(m_dataPtr, 10); } }
        /// <summary>
        /// Scale and ImportantNPC are read with ReadSInt32, so unlike ResID they can come back
        /// negative.
        /// </summary>
        public Int32 Scale { get { return GData.ReadSInt32(m_dataPtr, 14); } }
        public Int32 ImportantNPC { get { return GData.ReadSInt32(m_dataPtr, 18); } }
        /// <summary>
        /// The last string, at offset 22, after the two signed fields.
        /// </summary>
        public string UILihui { get { return GData.ReadString(m_dataPtr, 22); } }

        public static ResConfig DummyObj = new ResConfig();
        public static Func<IntPtr, ResConfig> Ctor = Creator;
    }

    /// <summary>
    /// 装载ResConfig的列表
    /// </summary>
    public class ResConfigArray
    {
        /// <summary>
        /// 所有对象组成的列表
        /// </summary>
        public readonly List<ResConfig> items = null;
        public ResConfigArray(List<ResConfig> data) { items = data; }
    }
}


namespace dataconfig
{
    /// <summary>
    /// Resolution row view with one device name at offset 2 and a variable-length list of
    /// resolution pairs at variable index 0.
    /// </summary>
    public struct Resolution
    {
        private IntPtr m_dataPtr;
        public Resolution(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static Resolution Creator(IntPtr dataPtr) { return new Resolution(dataPtr); }
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        public string DeviceName { get { return GData.ReadString(m_dataPtr, 2); } }

        /// <summary>
        /// Each element holds a UI value and a scene value at element offsets 2 and 6.
        /// </summary>
        public struct InternalType_ResolutionArray : ConfigInit
        {
            public static InternalType_ResolutionArray DummyObj = new InternalType_ResolutionArray();
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
            public UInt32 UIResolution { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            public UInt32 SceneResolution { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        }
        /// <summary>
        /// Returns this row's StructArray of pairs. It is separate from the ResolutionArray class
        /// below, which holds a List of whole Resolution rows.
        /// </summary>
        public StructArray<InternalType_ResolutionArray> ResolutionArray
        {
            get
            {
                StructArray<InternalType_ResolutionArray> ret = new StructArray<InternalType_ResolutionArray>();
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return ret;
            }
        }

        public static Resolution DummyObj = new Resolution();
        public static Func<IntPtr, Resolution> Ctor = Creator;
    }

    /// <summary>
    /// 装载Resolution的列表
    /// </summary>
    public class ResolutionArray
    {
        /// <summary>
        /// 所有对象组成的列表
        /// </summary>
        public readonly List<Resolution> items = null;
        /// <summary>
        /// Stores the given list of Resolution rows as items.
        /// </summary>
        public ResolutionArray(List<Resolution> data) { items = data; }
    }
}


namespace dataconfig
{
    /// <summary>
    /// Two string fields: Name at offset 2 and Pakage at offset 6. Callers must use the property
    /// names exactly as declared here.
    /// </summary>
    public struct RestResourceFenBao
    {
        private IntPtr m_dataPtr;
        public RestResourceFenBao(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static RestResourceFenBao Creator(IntPtr dataPtr) { return new RestResourceFenBao(dataPtr); }
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        public string Name { get { return GData.ReadString(m_dataPtr, 2); } }
        public string Pakage { get { return GData.ReadString(m_dataPtr, 6); } }

        public static RestResourceFenBao DummyObj = new RestResourceFenBao();
        public static Func<IntPtr, RestResourceFenBao> Ctor = Creator;
    }

    /// <summary>
    /// 装载RestResourceFenBao的列表
    /// </summary>
    public class RestResourceFenBaoArray
    {
        /// <summary>
        /// 所有对象组成的列表
        /// </summary>
        public readonly List<RestResourceFenBao> items = null;
        public RestResourceFenBaoArray(List<RestResourceFenBao> data) { items = data; }
    }
}


namespace dataconfig
{
    /// <summary>
    /// RewardFeedback row view with fixed fields at 2, 6, …, 34, 38 and three variable fields:
    /// param4, AwardPassiveSkill and AwardAttr at indices 0, 1 and 2. Variable fields take no fixed
    /// slot, so Desc follows param3 directly at 34 even though param4 is declared between them, and
    /// FightNum at 38 comes right after Desc.
    /// </summary>
    public struct RewardFeedback
    {
        private IntPtr m_dataPtr;
        public RewardFeedback(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static RewardFeedback Creator(IntPtr dataPtr) { return new RewardFeedback(dataPtr); }
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        public UInt32 ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public UInt32 ServerIndex { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        public UInt32 ModuleID { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        public UInt32 TimesLimit { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        public UInt32 TimesStep { get { return GData.ReadUInt32(m_dataPtr, 18); } }
        public UInt32 param1 { get { return GData.ReadUInt32(m_dataPtr, 22); } }
        public UInt32 param2 { get { return GData.ReadUInt32(m_dataPtr, 26); } }
        public UInt32 param3 { get { return GData.ReadUInt32(m_dataPtr, 30); } }
        /// <summary>
        /// Builds a new UInt32Array over variable field 0 each time it is read.
        /// </summary>
        public UInt32Array param4 { get { UInt32Array a = new UInt32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return a; } }
        public string Desc { get { return GData.ReadString(m_dataPtr, 34); } }
        /// <summary>
        /// Variable field 1, again wrapped in a new UInt32Array on each read.
        /// </summary>
        public UInt32Array AwardPassiveSkill { get { UInt32Array a = new UInt32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return a; } }

        /// <summary>
        /// Element of AwardAttr with three unsigned fields at element offsets 2, 6 and 10.
        /// IsAttrRatio is read as a plain UInt32, not as a bool.
        /// </summary>
        public struct InternalType_AwardAttr : ConfigInit
        {
            public static InternalType_AwardAttr DummyObj = new InternalType_AwardAttr();
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
            public UInt32 IsAttrRatio { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            public UInt32 Key { get { return GData.ReadUInt32(m_dataPtr, 6); } }
            public UInt32 Value { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        }
        public StructArray<InternalType_AwardAttr> AwardAttr
        {
            get
            {
                StructArray<InternalType_AwardAttr> ret = new StructArray<InternalType_AwardAttr>();
                // Index 2 is the third variable field, after param4 and AwardPassiveSkill.
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return ret;
            }
        }
        /// <summary>
        /// Offset 38 follows Desc at 34, because the variable AwardAttr declared before it uses no
        /// fixed slot.
        /// </summary>
        public UInt32 FightNum { get { return GData.ReadUInt32(m_dataPtr, 38); } }

        public static RewardFeedback DummyObj = new RewardFeedback();
        public static Func<IntPtr, RewardFeedback> Ctor = Creator;
    }

    /// <summary>
    /// 装载RewardFeedback的列表
    /// </summary>
    public class RewardFeedbackArray
    {
        /// <summary>
        /// 所有对象组成的列表
        /// </summary>
        public readonly List<RewardFeedback> items = null;
        public RewardFeedbackArray(List<RewardFeedback> data) { items = data; }
    }
}


namespace dataconfig
{
    /// <summary>
    /// The largest row view here: 29 fixed fields from offset 2 to 114 and seven variable
    /// Int32Array fields at indices 0 to 6. To find a fixed field's offset, count the fixed fields
    /// before it. RideBinderB is the 29th, so its offset is 2 + 28 × 4 = 114.
    /// </summary>
    public struct ride
    {
        private IntPtr m_dataPtr;
        public ride(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ride Creator(IntPtr dataPtr) { return new ride(dataPtr); }
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        public UInt32 ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public string name { get { return GData.ReadString(m_dataPtr, 6); } }
        public UInt32 ResID { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        public UInt32 UIScale { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        public UInt32 Scale { get { return GData.ReadUInt32(m_dataPtr, 18); } }
        public UInt32 DynamicBoneID { get { return GData.ReadUInt32(m_dataPtr, 22); } }
        /// <summary>
        /// Signed integer list at variable index 0. Each read wraps it in a new Int32Array.
        /// </summary>
        public Int32Array UIPos { get { Int32Array a = new Int32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return a; } }
        /// <summary>
        /// Xrot and Yrot are read as signed values, unlike the UIScale and Scale fields near them.
        /// </summary>
        public Int32 Xrot { get { return GData.ReadSInt32(m_dataPtr, 26); } }
        public Int32 Yrot { get { return GData.ReadSInt32(m_dataPtr, 30); } }
        public UInt32 speed { get { return GData.ReadUInt32(m_dataPtr, 34); } }
        public string runSound { get { return GData.ReadString(m_dataPtr, 38); } }
        public string OnRideEffect { get { return GData.ReadString(m_dataPtr, 42); } }
        public UInt32 hangPoint1 { get { return GData.ReadUInt32(m_dataPtr, 46); } }
        public string UnderRideEffect { get { return GData.ReadString(m_dataPtr, 50); } }
        public UInt32 hangPoint2 { get { return GData.ReadUInt32(m_dataPtr, 54); } }
        public UInt32 actorRunAction { get { return GData.ReadUInt32(m_dataPtr, 58); } }
        public UInt32 actorIdleAction { get { return GData.ReadUInt32(m_dataPtr, 62); } }
        public UInt32 actorGoStopAction { get { return GData.ReadUInt32(m_dataPtr, 66); } }
        public string RideBinder { get { return GData.ReadString(m_dataPtr, 70); } }
        /// <summary>
        /// BinderPos, BoxScale, BoxPos and CentreOffset take variable indices 1 to 4 in the order
        /// they are declared.
        /// </summary>
        public Int32Array BinderPos { get { Int32Array a = new Int32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return a; } }
        public Int32Array BoxScale { get { Int32Array a = new Int32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return a; } }
        public Int32Array BoxPos { get { Int32Array a = new Int32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr, 3)); return a; } }
        public Int32Array CentreOffset { get { Int32Array a = new Int32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr, 4)); return a; } }
        public string SpecialEffect { get { return GData.ReadString(m_dataPtr, 74); } }
        public string SpecialVoice { get { return GData.ReadString(m_dataPtr, 78); } }
        public UInt32 IsSpin { get { return GData.ReadUInt32(m_dataPtr, 82); } }
        public string uiAction { get { return GData.ReadString(m_dataPtr, 86); } }
        /// <summary>
        /// Variable index 5. The fixed offsets around it keep counting straight from 86 to 90.
        /// </summary>
        public Int32Array CameraPos { get { Int32Array a = new Int32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr, 5)); return a; } }
        public UInt32 CameraRotateX { get { return GData.ReadUInt32(m_dataPtr, 90); } }
        public UInt32 CameraFieldOfView { get { return GData.ReadUInt32(m_dataPtr, 94); } }
        public string backgroundSound { get { return GData.ReadString(m_dataPtr, 98); } }
        public UInt32 ShowPriority { get { return GData.ReadUInt32(m_dataPtr, 102); } }
        public UInt32 double_run { get { return GData.ReadUInt32(m_dataPtr, 106); } }
        public UInt32 double_stand { get { return GData.ReadUInt32(m_dataPtr, 110); } }
        public string RideBinderB { get { return GData.ReadString(m_dataPtr, 114); } }
        /// <summary>
        /// The seventh variable field, at index 6. A variable field added after it would take index
        /// 7.
        /// </summary>
        public Int32Array deviation { get { Int32Array a = new Int32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr, 6)); return a; } }

        public static ride DummyObj = new ride();
        public static Func<IntPtr, ride> Ctor = Creator;
    }

    /// <summary>
    /// 装载ride的列表
    /// </summary>
    public class rideArray
    {
        /// <summary>
        /// 所有对象组成的列表
        /// </summary>
        public readonly List<ride> items = null;
        /// <summary>
        /// Stores the given list of ride rows as items.
        /// </summary>
        public rideArray(List<ride> data) { items = data; }
    }
}


namespace dataconfig
{
    /// <summary>
    /// Close to ride, but it has Evolevel at offset 10 and no speed field. That moves ResID through
    /// Yrot four bytes later than in ride. From runSound at 38 onward the offsets match ride again.
    /// It ends at backgroundSound (98) and has six variable fields, at indices 0 to 5.
    /// </summary>
    public struct rideEvo
    {
        private IntPtr m_dataPtr;
        public rideEvo(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static rideEvo Creator(IntPtr dataPtr) { return new rideEvo(dataPtr); }
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        public UInt32 ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public string name { get { return GData.ReadString(m_dataPtr, 6); } }
        /// <summary>
        /// The extra slot at 10 is why ResID here is at 14 instead of 10.
        /// </summary>
        public UInt32 Evolevel { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        public UInt32 ResID { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        public UInt32 UIScale { get { return GData.ReadUInt32(m_dataPtr, 18); } }
        public UInt32 Scale { get { return GData.ReadUInt32(m_dataPtr, 22); } }
        public UInt32 DynamicBoneID { get { return GData.ReadUInt32(m_dataPtr, 26); } }
        /// <summary>
        /// Variable index 0, built into a new Int32Array on each read, as in ride.
        /// </summary>
        public Int32Array UIPos { get { Int32Array a = new Int32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return a; } }
        public Int32 Xrot { get { return GData.ReadSInt32(m_dataPtr, 30); } }
        public Int32 Yrot { get { return GData.ReadSInt32(m_dataPtr, 34); } }
        public string runSound { get { return GData.ReadString(m_dataPtr, 38); } }
        public string OnRideEffect { get { return GData.ReadString(m_dataPtr, 42); } }
        public UInt32 hangPoint1 { get { return GData.ReadUInt32(m_dataPtr, 46); } }
        public string UnderRideEffect { get { return GData.ReadString(m_dataPtr, 50); } }
        public UInt32 hangPoint2 { get { return GData.ReadUInt32(m_dataPtr, 54); } }
        public UInt32 actorRunAction { get { return GData.ReadUInt32(m_dataPtr, 58); } }
        public UInt32 actorIdleAction { get { return GData.ReadUInt32(m_dataPtr, 62); } }
        public UInt32 actorGoStopAction { get { return GData.ReadUInt32(m_dataPtr, 66); } }
        public string RideBinder { get { return GData.ReadString(m_dataPtr, 70); } }
        public Int32Array BinderPos { get { Int32Array a = new Int32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return a; } }
        public Int32Array BoxScale { get { Int32Array a = new Int32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return a; } }
        public Int32Array BoxPos { get { Int32Array a = new Int32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr, 3)); return a; } }
        public Int32Array CentreOffset { get { Int32Array a = new Int32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr, 4)); return a; } }
        public string SpecialEffect { get { return GData.ReadString(m_dataPtr, 74); } }
        public string SpecialVoice { get { return GData.ReadString(m_dataPtr, 78); } }
        public UInt32 IsSpin { get { return GData.ReadUInt32(m_dataPtr, 82); } }
        public string uiAction { get { return GData.ReadString(m_dataPtr, 86); } }
        /// <summary>
        /// Variable index 5, the last variable field of this row.
        /// </summary>
        public Int32Array CameraPos { get { Int32Array a = new Int32Array(); a.Init(GData.GetVariableAttributePtr(m_dataPtr, 5)); return a; } }
        public UInt32 CameraRotateX { get { return GData.ReadUInt32(m_dataPtr, 90); } }
        public UInt32 CameraFieldOfView { get { return GData.ReadUInt32(m_dataPtr, 94); } }
        /// <summary>
        /// Last fixed field, at offset 98. Unlike ride, there are no fixed fields after it.
        /// </summary>
        public string backgroundSound { get { return GData.ReadString(m_dataPtr, 98); } }

        public static rideEvo DummyObj = new rideEvo();
        public static Func<IntPtr, rideEvo> Ctor = Creator;
    }

    /// <summary>
    /// 装载rideEvo的列表
    /// </summary>
    public class rideEvoArray
    {
        /// <summary>
        /// 所有对象组成的列表
        /// </summary>
        public readonly List<rideEvo> items = null;
        /// <summary>
        /// Stores the given list of rideEvo rows as items.
        /// </summary>
        public rideEvoArray(List<rideEvo> data) { items = data; }
    }
}


namespace dataconfig
{
    /// <summary>
    /// ring_AttrGroup row view with one group id at offset 2 and a variable list of attribute
    /// entries at index 0.
    /// </summary>
    public struct ring_AttrGroup
    {
        private IntPtr m_dataPtr;
        public ring_AttrGroup(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ring_AttrGroup Creator(IntPtr dataPtr) { return new ring_AttrGroup(dataPtr); }
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        public UInt32 AttrGroupID { get { return GData.ReadUInt32(m_dataPtr, 2); } }

        /// <summary>
        /// Attribute entry with IsAttrRatio, AttrType and AttrValue at element offsets 2, 6 and 10.
        /// All three are read as unsigned integers.
        /// </summary>
        public struct InternalType_Attr : ConfigInit
        {
            public static InternalType_Attr DummyObj = new InternalType_Attr();
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
            public UInt32 IsAttrRatio { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            public UInt32 AttrType { get { return GData.ReadUInt32(m_dataPtr, 6); } }
            public UInt32 AttrValue { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        }
        public StructArray<InternalType_Attr> Attr
        {
            get
            {
                StructArray<InternalType_Attr> ret = new StructArray<InternalType_Attr>();
                // Index 0 is the only variable field of this row.
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return ret;
            }
        }

        public static ring_AttrGroup DummyObj = new ring_AttrGroup();
        public static Func<IntPtr, ring_AttrGroup> Ctor = Creator;
    }

    /// <summary>
    /// 装载ring_AttrGroup的列表
    /// </summary>
    public class ring_AttrGroupArray
    {
        /// <summary>
        /// 所有对象组成的列表
        /// </summary>
        public readonly List<ring_AttrGroup> items = null;
        /// <summary>
        /// Stores the given list of ring_AttrGroup rows as items, without copying it.
        /// </summary>
        public ring_AttrGroupArray(List<ring_AttrGroup> data) { items = data; }
    }
}
