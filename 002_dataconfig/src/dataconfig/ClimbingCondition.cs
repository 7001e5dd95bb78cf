/*
 * 自动化生成代码 请勿修改
 *              
 */

using System;
using System.Collections.Generic;

namespace dataconfig
{
    /// <summary>
    /// Pointer-backed, read-on-access view of one record that also declares the element type used
    /// by its SummonType list.
    /// </summary>
    public struct ClimbingCondition
    {
        public static ClimbingCondition DummyObj = new ClimbingCondition();
        static public Func<IntPtr, ClimbingCondition> Ctor = Creator;

        private System.IntPtr m_dataPtr;
        public ClimbingCondition(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        static public ClimbingCondition Creator(System.IntPtr dataPtr) { return new ClimbingCondition(dataPtr); }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
        /// <summary>
        /// Element view for SummonType entries. It has no pointer-taking constructor, so Init is
        /// the only way to set m_dataPtr, and a default instance stays invalid until Init runs. Its
        /// offsets count from the element's own pointer, so TypeID at 2 is a different value from
        /// the outer SummonID at 2.
        /// </summary>
        public struct InternalType_SummonType : ConfigInit
        {
            public static InternalType_SummonType DummyObj = new InternalType_SummonType();

            private System.IntPtr m_dataPtr;
            
            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
                public uint TypeID { get { return GData.ReadUInt32(m_dataPtr, 2); }}
        }
            /// <summary>
            /// Outer fixed fields are at 2, 6 and 10. QualityRes comes next at 14 because the
            /// SummonType list at variable index 0 uses no offset.
            /// </summary>
            public uint SummonID { get { return GData.ReadUInt32(m_dataPtr, 2); }}
            public uint SummonNum { get { return GData.ReadUInt32(m_dataPtr, 6); }}
            public uint SummonQuality { get { return GData.ReadUInt32(m_dataPtr, 10); }}
            /// <summary>
            /// Builds a new StructArray over variable attribute 0 on each access; it holds no
            /// cached copy.
            /// </summary>
            public StructArray<InternalType_SummonType> SummonType { get { var ret = new StructArray<InternalType_SummonType>();ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return ret; }}
            public string QualityRes { get { return GData.ReadString(m_dataPtr, 14); }}
    }

    /// <summary>
    /// Stores the caller's list reference as items, uncopied.
    /// </summary>
    public class ClimbingConditionArray
    {
        public readonly List<ClimbingCondition> items;
        
        public ClimbingConditionArray(List<ClimbingCondition> data)
        {
            items = data;
        }
    }
}
