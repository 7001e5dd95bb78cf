/*
 * Reads one ShiHunSuit row from stored bytes through a row pointer, decoding each scalar property
 * on every access. Quality, KitsNum, Name and Score sit in 4-byte slots at offsets 2, 6, 10 and
 * 14. BaseAttr is a variable-length list reached through attribute index 0, and its elements hold
 * an attribute type and a value at offsets 2 and 6.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShiHunSuit
    {
        private IntPtr m_dataPtr;
        public ShiHunSuit(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static ShiHunSuit Creator(System.IntPtr dataPtr)
        {
            return new ShiHunSuit(dataPtr);
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        /// <summary>
        /// 品质
        /// </summary>
        public uint Quality { get{
                return GData.ReadUInt32(m_dataPtr, 2);
        }}
        /// <summary>
        /// 魂装数量
        /// </summary>
        public uint KitsNum { get{
                return GData.ReadUInt32(m_dataPtr, 6);
        }}
        /// <summary>
        /// 魂装名称
        /// </summary>
        public string Name { get{
                return GData.ReadString(m_dataPtr, 10);
        }}
        /// <summary>
        /// 魂装战力得分
        /// </summary>
        public uint Score { get{
                return GData.ReadUInt32(m_dataPtr, 14);
        }}
        /// <summary>
        /// Takes no fixed bytes; it is a new StructArray built from the index-0 attribute pointer
        /// on each read.
        /// </summary>
        public StructArray<InternalType_BaseAttr> BaseAttr { get {
            StructArray<InternalType_BaseAttr> r = default(StructArray<InternalType_BaseAttr>);
            r.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return r;
        }}
        public static ShiHunSuit DummyObj = new ShiHunSuit();
        public static Func<IntPtr, ShiHunSuit> Ctor = Creator;

        /// <summary>
        /// Same layout as ShiHunEquip.InternalType_BaseAttr, but a separate nested type. Its
        /// pointer is set through Init.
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

    public class ShiHunSuitArray
    {
        /// <summary>
        /// Keeps the list reference given to the constructor.
        /// </summary>
        public readonly System.Collections.Generic.List<ShiHunSuit> items;
        public ShiHunSuitArray(System.Collections.Generic.List<ShiHunSuit> data)
        {
            items = data;
        }
    }
} // Excel
