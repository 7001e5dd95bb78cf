/*
 * Gives typed read access to one equipment row held in stored bytes. Every scalar getter decodes a
 * field at a fixed offset from the row pointer on every call. Nine fixed fields run from offset 2
 * to 34 in 4-byte steps. Name is a string but still takes a 4-byte slot, since MaterialID starts
 * at 22, straight after Name at 18. BaseAttr is a variable-length list found through attribute
 * index 0, and its elements hold an attribute type and a value at offsets 2 and 6.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShiHunEquip
    {
        private IntPtr m_dataPtr;
        public ShiHunEquip(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static ShiHunEquip Creator(System.IntPtr dataPtr)
        {
            return new ShiHunEquip(dataPtr);
        }
        /// <summary>
        /// True only when the pointer is zero. No getter checks it, so reading a property on an
        /// invalid row passes a zero pointer to GData.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        /// <summary>
        /// 魂装ID
        /// </summary>
        public uint ItemID { get{
                return GData.ReadUInt32(m_dataPtr, 2);
        }}
        /// <summary>
        /// 魂装位置
        /// </summary>
        public uint PositionType { get{
                return GData.ReadUInt32(m_dataPtr, 6);
        }}
        /// <summary>
        /// 品质
        /// </summary>
        public uint Quality { get{
                return GData.ReadUInt32(m_dataPtr, 10);
        }}
        /// <summary>
        /// 强化等级
        /// </summary>
        public uint StrengthenLevel { get{
                return GData.ReadUInt32(m_dataPtr, 14);
        }}
        /// <summary>
        /// 实物名称
        /// </summary>
        public string Name { get{
                return GData.ReadString(m_dataPtr, 18);
        }}
        /// <summary>
        /// 分解可获得材料ID
        /// </summary>
        public uint MaterialID { get{
                return GData.ReadUInt32(m_dataPtr, 22);
        }}
        /// <summary>
        /// 材料获得数量
        /// </summary>
        public uint MaterialNum { get{
                return GData.ReadUInt32(m_dataPtr, 26);
        }}
        /// <summary>
        /// 分解获取的道具数量
        /// </summary>
        public uint DecompositionNum { get{
                return GData.ReadUInt32(m_dataPtr, 30);
        }}
        /// <summary>
        /// 推荐战力得分
        /// </summary>
        public uint Score { get{
                return GData.ReadUInt32(m_dataPtr, 34);
        }}
        /// <summary>
        /// Each read fetches the attribute pointer again and builds a new wrapper. When iterating,
        /// hold the result in a local rather than reading the property once per element.
        /// </summary>
        public StructArray<InternalType_BaseAttr> BaseAttr { get {
            StructArray<InternalType_BaseAttr> r = default(StructArray<InternalType_BaseAttr>);
            r.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return r;
        }}
        /// <summary>
        /// Default instance: its pointer is zero and Invalid returns true.
        /// </summary>
        public static ShiHunEquip DummyObj = new ShiHunEquip();
        public static Func<IntPtr, ShiHunEquip> Ctor = Creator;

        /// <summary>
        /// List element whose pointer is set through Init. A default value has a zero pointer, and
        /// Invalid reports it.
        /// </summary>
        public struct InternalType_BaseAttr : ConfigInit
        {
            public static InternalType_BaseAttr DummyObj;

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
            public uint Attr { get{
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

    public class ShiHunEquipArray
    {
        /// <summary>
        /// Holds the given list as is; this class adds no lookup or ordering.
        /// </summary>
        public readonly System.Collections.Generic.List<ShiHunEquip> items;
        public ShiHunEquipArray(System.Collections.Generic.List<ShiHunEquip> data)
        {
            items = data;
        }
    }
} // Excel
