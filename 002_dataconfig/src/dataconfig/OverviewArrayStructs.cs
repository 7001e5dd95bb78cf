/*
 * Provides typed access to suit overview records in unmanaged memory. Overview reads fixed fields
 * through GData at byte offsets and exposes its SingleSuit list through slot 0. Each
 * InternalType_SingleSuit reads its own fields and its own EquipTypeID list, so list slots are
 * numbered per pointer rather than per file.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct Overview
    {
        /// <summary>
        /// Zero-pointer default, so Invalid() is true for it.
        /// </summary>
        public static Overview DummyObj = new Overview();
        public static Func<IntPtr, Overview> Ctor = Creator;
        public Overview(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static Overview Creator(IntPtr dataPtr)
        {
            return new Overview(dataPtr);
        }
        public bool Invalid()
        {
            return (m_dataPtr == System.IntPtr.Zero);
        }
        IntPtr m_dataPtr;
        public uint SuitID { get { return GData.ReadUInt32(m_dataPtr, 2); } }	//套装ID
        public string SuitName { get { return GData.ReadString(m_dataPtr, 6); } }	//套装名字
        public uint LevelZhuan { get { return GData.ReadUInt32(m_dataPtr, 10); } }	//转职等级
        public uint QuaID { get { return GData.ReadUInt32(m_dataPtr, 14); } }	//套装品质 1白2蓝3紫4橙5红
        public uint SuitType { get { return GData.ReadUInt32(m_dataPtr, 18); } }	//共用性质 1内外套装2内套装3外套装
        /// <summary>
        /// It is the raw unsigned value at offset 22, read like the other fixed fields.
        /// </summary>
        public uint SuitNumMax { get { return GData.ReadUInt32(m_dataPtr, 22); } }
        public StructArray<Overview.InternalType_SingleSuit> SingleSuit { get { var arr = new StructArray<Overview.InternalType_SingleSuit>(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return arr; } }
        
        public struct InternalType_SingleSuit : ConfigInit
        {
            public static InternalType_SingleSuit DummyObj = new InternalType_SingleSuit();
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }
            public bool Invalid()
            {
                return (m_dataPtr == System.IntPtr.Zero);
            }
            IntPtr m_dataPtr;
            public uint QuaID { get { return GData.ReadUInt32(m_dataPtr, 2); } }	//部位ID 1武器2头部3內戴4手腕5脚腕6身体7面部
            /// <summary>
            /// Slot 0 here is resolved against the element pointer, not the Overview record, so it
            /// can share index 0 with SingleSuit on the parent without conflict.
            /// </summary>
            public UInt32Array EquipTypeID { get { var arr = new UInt32Array(); arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return arr; } }	//部位类型
        }
    }
    /// <summary>
    /// Keeps the given list by reference without copying it.
    /// </summary>
    public class OverviewArray
    {
        public OverviewArray(List<Overview> data)
        {
            items = data;
        }
        public readonly List<Overview> items;
    }
}
