/*
 * Describes one creature's attribute record: fixed unsigned fields read by offset, a list of base
 * aptitude entries, and three uint lists. Fixed fields occupy offsets 2 through 50 in steps of 4,
 * and the four lists occupy variable indices 0 to 3. The two numberings are independent, which is
 * why EatedWeight continues at offset 30 right after TalentSkill at 26 even though lists are
 * declared between them. All values are read from the shared data on each access.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShenShouAttrNew
    {

        /// <summary>
        /// One base aptitude pair. Type picks the aptitude from the codes listed below and Value is
        /// its raw amount; for example, Type 3 with Value 500 pairs the health aptitude with 500.
        /// </summary>
        public struct InternalType_BaseZZ : ConfigInit
        {
            /// <summary>
            /// Never assigned, so it stays default and its Invalid() returns true.
            /// </summary>
            public static InternalType_BaseZZ DummyObj;
            private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
            /// <summary>
            ///"1 攻击资质
            /// 2 防御资质
            /// 3 血量资质
            /// 4 魔法资质
            /// 5速度资质
            /// 6 幸运资质 "
            /// </summary>
            public uint Type
            {
                // Returned as stored; a code outside 1 to 6 is passed through without any check
                // here.
                get { return GData.ReadUInt32(m_dataPtr, 2); }
            }
            
            public uint Value
            {
                get { return GData.ReadUInt32(m_dataPtr, 6); }
            }
            
        }

        private System.IntPtr m_dataPtr;
        public ShenShouAttrNew(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ShenShouAttrNew Creator(System.IntPtr dataPtr) { return new ShenShouAttrNew(dataPtr); }
        public static ShenShouAttrNew DummyObj = new ShenShouAttrNew();
        public static Func<System.IntPtr,ShenShouAttrNew> Ctor = Creator;
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        /// <summary>
        ///id 
        /// </summary>
        public uint ID
        {
            get { return GData.ReadUInt32(m_dataPtr, 2); }
        }
        /// <summary>
        ///初始等阶 
        /// </summary>
        public uint InitAdvanceLevel
        {
            get { return GData.ReadUInt32(m_dataPtr, 6); }
        }
        /// <summary>
        ///神兽职业 
        /// </summary>
        public uint ShenshouCareer
        {
            get { return GData.ReadUInt32(m_dataPtr, 10); }
        }
        /// <summary>
        ///基础资质 
        /// </summary>
        public StructArray<InternalType_BaseZZ> BaseZZ
        {
            get
            {
                StructArray<InternalType_BaseZZ> serializerVar = default(StructArray<InternalType_BaseZZ>);
                // BaseZZ takes variable index 0 and the three lists below take 1, 2 and 3, so a
                // new list would need index 4.
                serializerVar.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return serializerVar;
            }
        }
        /// <summary>
        ///默认星级 
        /// </summary>
        public uint StartStar
        {
            get { return GData.ReadUInt32(m_dataPtr, 14); }
        }
        /// <summary>
        ///评分 
        /// </summary>
        public uint ScoreValue
        {
            get { return GData.ReadUInt32(m_dataPtr, 18); }
        }
        /// <summary>
        ///自带技能 
        /// </summary>
        public uint SkillID
        {
            get { return GData.ReadUInt32(m_dataPtr, 22); }
        }
        /// <summary>
        ///天赋技能
        /// </summary>
        public uint TalentSkill
        {
            get { return GData.ReadUInt32(m_dataPtr, 26); }
        }
        public UInt32Array TalentSkillUnlock
        {
            get
            {
                UInt32Array serializerVar = default(UInt32Array);
                // Each get builds a new UInt32Array over the same data, so repeated access repeats
                // the pointer lookup.
                serializerVar.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return serializerVar;
            }
        }
        public UInt32Array CommonSkillID
        {
            get
            {
                UInt32Array serializerVar = default(UInt32Array);
                serializerVar.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return serializerVar;
            }
        }
        public UInt32Array RecommendSkill
        {
            get
            {
                UInt32Array serializerVar = default(UInt32Array);
                serializerVar.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
                return serializerVar;
            }
        }
        /// <summary>
        ///神兽权重（点击神兽二选一） 
        /// </summary>
        public uint EatedWeight
        {
            // Fixed offsets resume at 30 after TalentSkill's 26, because the variable-length lists
            // above use no fixed offset.
            get { return GData.ReadUInt32(m_dataPtr, 30); }
        }
        /// <summary>
        ///收集玩法解锁跳关（根据评分）
        /// </summary>
        public uint CollectLevel
        {
            get { return GData.ReadUInt32(m_dataPtr, 34); }
        }
        /// <summary>
        ///编辑器排序 
        /// </summary>
        public uint Sorting
        {
            get { return GData.ReadUInt32(m_dataPtr, 38); }
        }
        /// <summary>
        ///进化 
        /// </summary>
        public uint evolution
        {
            get { return GData.ReadUInt32(m_dataPtr, 42); }
        }
        /// <summary>
        ///是否默认激活
        /// </summary>
        public uint ShenShouLock
        {
            get { return GData.ReadUInt32(m_dataPtr, 46); }
        }
        /// <summary>
        ///是否可以分解（分解的时候不用到这个表，只是用来作为显示）1可以分解0不可以分解
        /// </summary>
        public uint IFDecompose
        {
            // Stored as a uint, so besides the 1 and 0 its comment names, any other number is
            // returned unchanged.
            get { return GData.ReadUInt32(m_dataPtr, 50); }
        }
    }

    public class ShenShouAttrNewArray
    {
        public readonly List<ShenShouAttrNew> items;
        public ShenShouAttrNewArray(List<ShenShouAttrNew> data) { items = data; }
    }

}
