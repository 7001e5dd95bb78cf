/*
 * Reads rows of a table through a pointer to their stored bytes, and decodes every property each
 * time it is read instead of caching it. Scalar properties call GData readers with the row pointer
 * and a fixed byte offset. The first field starts at offset 2, and each later field is 4 bytes
 * further on, strings included. The nested description list is reached through variable-attribute
 * index 0 and wrapped in a StructArray of InternalType_Taolu_DescribeTeam elements, which use the
 * same offset-2 layout. ShenShouTaoluArray only holds a list of rows that were already built.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShenShouTaolu
    {
        /// <summary>
        /// This is zero for a default-constructed value such as DummyObj, which makes Invalid
        /// return true. Every getter passes this pointer to GData unchanged.
        /// </summary>
        private IntPtr m_dataPtr;
        public ShenShouTaolu(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static ShenShouTaolu Creator(System.IntPtr dataPtr)
        {
            return new ShenShouTaolu(dataPtr);
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        /// <summary>
        /// 套路唯一ID
        /// </summary>
        public uint id { get{
                return GData.ReadUInt32(m_dataPtr, 2);
        }}
        /// <summary>
        /// 目标角色类型
        /// </summary>
        public uint Role_Type { get{
                return GData.ReadUInt32(m_dataPtr, 6);
        }}
        /// <summary>
        /// 策略名称
        /// </summary>
        public string Taolu_Name { get{
                return GData.ReadString(m_dataPtr, 10);
        }}
        /// <summary>
        /// 需解锁的神兽1
        /// </summary>
        public uint Taolu_ShenShou1 { get{
                return GData.ReadUInt32(m_dataPtr, 14);
        }}
        /// <summary>
        /// 需解锁的神兽2
        /// </summary>
        public uint Taolu_ShenShou2 { get{
                return GData.ReadUInt32(m_dataPtr, 18);
        }}
        /// <summary>
        /// 需解锁的神兽3
        /// </summary>
        public uint Taolu_ShenShou3 { get{
                return GData.ReadUInt32(m_dataPtr, 22);
        }}
        /// <summary>
        /// 战斗策略说明
        /// </summary>
        public StructArray<InternalType_Taolu_DescribeTeam> Taolu_DescribeTeam { get {
            StructArray<InternalType_Taolu_DescribeTeam> r = default(StructArray<InternalType_Taolu_DescribeTeam>);
            r.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return r;
        }}
        public static ShenShouTaolu DummyObj = new ShenShouTaolu();
        /// <summary>
        /// Delegate form of Creator, so code that loads rows can build this type from a pointer
        /// without naming its constructor.
        /// </summary>
        public static Func<IntPtr, ShenShouTaolu> Ctor = Creator;

        public struct InternalType_Taolu_DescribeTeam : ConfigInit
        {
            public static InternalType_Taolu_DescribeTeam DummyObj;

            private IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr) {
                m_dataPtr = dataPtr;
            }
            public bool Invalid() {
                return m_dataPtr == System.IntPtr.Zero;
            }
            /// <summary>
            /// 【字符串】 线路2方位描述
            /// </summary>
            public string Describe { get{
                    // Elements start their single field at offset 2, the same as a top-level row.
                    return GData.ReadString(m_dataPtr, 2);
            }}
        }
    }

    public class ShenShouTaoluArray
    {
        public readonly System.Collections.Generic.List<ShenShouTaolu> items;
        public ShenShouTaoluArray(System.Collections.Generic.List<ShenShouTaolu> data)
        {
            items = data;
        }
    }
} // Excel
