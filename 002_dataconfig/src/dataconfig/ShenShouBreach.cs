/*
 * Reads one breakthrough-level record: four unsigned fixed fields, two variable-length lists of
 * type/value pairs, and three more fixed fields. Fixed offsets run 2 through 26 in steps of 4.
 * BreachAttr uses variable index 0 and UpperLimitZZ uses index 1. The two nested element types
 * share one layout but are separate types, so a StructArray of one cannot be used as a StructArray
 * of the other.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShenShouBreach
    {

        /// <summary>
        /// Pair for the BreachAttr list. The getter applies no scaling, so the same stored number
        /// means different amounts depending on Type: 50 would be 5% on the per-mille scale but
        /// 0.5% on the per-ten-thousand scale.
        /// </summary>
        public struct InternalType_BreachAttr : ConfigInit
        {
            public static InternalType_BreachAttr DummyObj;
            private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
            /// <summary>
            ///"1 生命相关
            /// 资质=1
            /// 基础=2
            /// 等级=3
            /// 百分比=4"
            /// </summary>
            public uint Type
            {
                get { return GData.ReadUInt32(m_dataPtr, 2); }
            }
            
            /// <summary>
            ///"基础值（千分比） 
            /// 资质值（万分比） "
            /// </summary>
            public uint Value
            {
                // Returned raw, so any scaling happens in the caller.
                get { return GData.ReadUInt32(m_dataPtr, 6); }
            }
            
        }

        /// <summary>
        /// Has the same two fields and offsets as InternalType_BreachAttr, but is kept as its own
        /// type for the UpperLimitZZ list.
        /// </summary>
        public struct InternalType_UpperLimitZZ : ConfigInit
        {
            public static InternalType_UpperLimitZZ DummyObj;
            private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
            /// <summary>
            ///类型 
            /// </summary>
            public uint Type
            {
                get { return GData.ReadUInt32(m_dataPtr, 2); }
            }
            
            /// <summary>
            ///最大变化值（万分比） 
            /// </summary>
            public uint Value
            {
                // Returned raw; on its per-ten-thousand scale, 2500 would mean 25%.
                get { return GData.ReadUInt32(m_dataPtr, 6); }
            }
            
        }

        private System.IntPtr m_dataPtr;
        public ShenShouBreach(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ShenShouBreach Creator(System.IntPtr dataPtr) { return new ShenShouBreach(dataPtr); }
        public static ShenShouBreach DummyObj = new ShenShouBreach();
        public static Func<System.IntPtr,ShenShouBreach> Ctor = Creator;
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        /// <summary>
        ///等级 
        /// </summary>
        public uint BreachLevel
        {
            get { return GData.ReadUInt32(m_dataPtr, 2); }
        }
        /// <summary>
        ///成长等级（千分比） 
        /// </summary>
        public uint Level
        {
            get { return GData.ReadUInt32(m_dataPtr, 6); }
        }
        /// <summary>
        ///培养资质增加 
        /// </summary>
        public uint CultureZZ
        {
            get { return GData.ReadUInt32(m_dataPtr, 10); }
        }
        /// <summary>
        ///提升队伍上阵整体等级，所需要的突破等级 
        /// </summary>
        public uint LeadLevel
        {
            get { return GData.ReadUInt32(m_dataPtr, 14); }
        }
        /// <summary>
        ///破体属性 
        /// </summary>
        public StructArray<InternalType_BreachAttr> BreachAttr
        {
            get
            {
                StructArray<InternalType_BreachAttr> serializerVar = default(StructArray<InternalType_BreachAttr>);
                serializerVar.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return serializerVar;
            }
        }
        /// <summary>
        ///战力增幅 
        /// </summary>
        public uint Fighting
        {
            // Offset 18 follows LeadLevel at 14, because the BreachAttr list between them uses no
            // fixed offset.
            get { return GData.ReadUInt32(m_dataPtr, 18); }
        }
        /// <summary>
        ///技能解锁等级 
        /// </summary>
        public uint TalentSkillLevel
        {
            get { return GData.ReadUInt32(m_dataPtr, 22); }
        }
        /// <summary>
        ///到达需求等级进行升级 
        /// </summary>
        public uint UpperLimitLevel
        {
            get { return GData.ReadUInt32(m_dataPtr, 26); }
        }
        /// <summary>
        ///上限资质提升 
        /// </summary>
        public StructArray<InternalType_UpperLimitZZ> UpperLimitZZ
        {
            get
            {
                StructArray<InternalType_UpperLimitZZ> serializerVar = default(StructArray<InternalType_UpperLimitZZ>);
                // This is the second list in the record, so it uses index 1.
                serializerVar.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return serializerVar;
            }
        }
    }

    public class ShenShouBreachArray
    {
        public readonly List<ShenShouBreach> items;
        public ShenShouBreachArray(List<ShenShouBreach> data) { items = data; }
    }

}
