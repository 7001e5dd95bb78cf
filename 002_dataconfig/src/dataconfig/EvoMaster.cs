/*
 * Reads one evolution-master row from a native data block. Level and star count sit at offsets 2
 * and 6. The attribute list is variable attribute 0, wrapped as a StructArray of
 * InternalType_EvoMasterAttr entries. IsCrown and Fighting follow at 10 and 14. Getters read
 * through GData on each access.
 */
namespace dataconfig {
using System;
using System.Collections.Generic;
public struct EvoMaster
{
    private System.IntPtr m_dataPtr;
    static public EvoMaster DummyObj = new EvoMaster();
    static public Func<System.IntPtr, EvoMaster> Ctor = new Func<System.IntPtr, EvoMaster>(Creator);

    public EvoMaster(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    
    public static EvoMaster Creator(System.IntPtr dataPtr)
    {
        return new EvoMaster(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }

    // 进化等级
    public uint EvoMasterLevel
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }

    // //进化星数
    public uint EvoStarNum
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }
    /// <summary>
    /// Entries get their pointer through Init and report Invalid until then. Attr and Value are at
    /// offsets 2 and 6 from the entry start.
    /// </summary>
    public struct InternalType_EvoMasterAttr: ConfigInit
    {
        public static InternalType_EvoMasterAttr DummyObj = new InternalType_EvoMasterAttr();
        private System.IntPtr m_dataPtr;
        public void Init(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // //属性id
        public uint Attr
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // //属性数值
        public uint Value
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
    }

    // 进化后修改属性(独立计算)
    public StructArray<InternalType_EvoMasterAttr> EvoMasterAttr
    {
        get
        {
            StructArray<InternalType_EvoMasterAttr> array = new StructArray<InternalType_EvoMasterAttr>();
            // A new wrapper is built over variable attribute 0 on every call.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return array;
        }
    }

    // //星级是否满，如满，该行属性作废
    public uint IsCrown
    {
        get
        {
            // Returned as a raw flag. EvoMasterAttr still returns its list whatever this holds, so
            // acting on the flag is up to the caller.
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }

    // //战斗力
    public uint Fighting
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 14);
        }
    }
}

/// <summary>
/// Keeps the caller's list by reference, without copying it or checking it for null.
/// </summary>
public  class EvoMasterArray
{
    public readonly List<EvoMaster> items;

    public EvoMasterArray( List<EvoMaster> data)
    {
        items = data;
    }
}


}  // namespace dataconfig
