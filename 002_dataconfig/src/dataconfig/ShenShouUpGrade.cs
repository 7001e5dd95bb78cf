/*
 * Exposes one upgrade row as properties that read straight from its stored bytes through a row
 * pointer; no decoded copy is held. The 32-bit fields step by 4 from offset 2. NextGradeExp is
 * 64-bit and takes 8 bytes, so PlayerLevel starts at 18, not 14. The attribute list lies outside
 * this fixed area and is found through variable-attribute index 0. Its InternalType_UpGradeAttr
 * elements each hold two 32-bit values, at offsets 2 and 6.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShenShouUpGrade
    {
        private IntPtr m_dataPtr;
        public ShenShouUpGrade(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static ShenShouUpGrade Creator(System.IntPtr dataPtr)
        {
            return new ShenShouUpGrade(dataPtr);
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        /// <summary>
        /// 神兽等级
        /// </summary>
        public uint Level { get{
                return GData.ReadUInt32(m_dataPtr, 2);
        }}
        /// <summary>
        /// 神兽经验的道具ID
        /// </summary>
        public uint ItemID { get{
                return GData.ReadUInt32(m_dataPtr, 6);
        }}
        /// <summary>
        /// 经验值
        /// </summary>
        public ulong NextGradeExp { get{
                // Read as unsigned 64-bit from offsets 10 through 17, the only 8-byte field in
                // this row.
                return GData.ReadUInt64(m_dataPtr, 10);
        }}
        /// <summary>
        /// 角色等级
        /// </summary>
        public uint PlayerLevel { get{
                return GData.ReadUInt32(m_dataPtr, 18);
        }}
        /// <summary>
        /// 当前突破等级
        /// </summary>
        public uint BreachLevel { get{
                return GData.ReadUInt32(m_dataPtr, 22);
        }}
        /// <summary>
        /// Declared between BreachLevel and Fighting, but it takes no fixed bytes: Fighting sits at
        /// 26, straight after BreachLevel at 22.
        /// </summary>
        public StructArray<InternalType_UpGradeAttr> UpGradeAttr { get {
            StructArray<InternalType_UpGradeAttr> r = default(StructArray<InternalType_UpGradeAttr>);
            r.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return r;
        }}
        /// <summary>
        /// 战斗力
        /// </summary>
        public uint Fighting { get{
                return GData.ReadUInt32(m_dataPtr, 26);
        }}
        public static ShenShouUpGrade DummyObj = new ShenShouUpGrade();
        public static Func<IntPtr, ShenShouUpGrade> Ctor = Creator;

        public struct InternalType_UpGradeAttr : ConfigInit
        {
            /// <summary>
            /// Static default instance with a zero pointer, so its Invalid returns true.
            /// </summary>
            public static InternalType_UpGradeAttr DummyObj;

            private IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr) {
                m_dataPtr = dataPtr;
            }
            public bool Invalid() {
                return m_dataPtr == System.IntPtr.Zero;
            }
            /// <summary>
            /// 属性类型
            /// </summary>
            public uint Type { get{
                    return GData.ReadUInt32(m_dataPtr, 2);
            }}
            /// <summary>
            /// 属性值
            /// </summary>
            public uint Value { get{
                    return GData.ReadUInt32(m_dataPtr, 6);
            }}
        }
    }

    public class ShenShouUpGradeArray
    {
        /// <summary>
        /// Keeps the list reference passed to the constructor. readonly stops the field from being
        /// reassigned, but the list itself can still change.
        /// </summary>
        public readonly System.Collections.Generic.List<ShenShouUpGrade> items;
        public ShenShouUpGradeArray(System.Collections.Generic.List<ShenShouUpGrade> data)
        {
            items = data;
        }
    }
} // Excel
