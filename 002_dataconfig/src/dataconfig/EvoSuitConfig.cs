/*
 * Reads one evolution-suit row from a native data block. Suit ID, piece count and required count
 * sit at offsets 2, 6 and 10, and Fighting sits at 14. Variable attributes 0 and 1 hold the suit
 * attribute list and the attribute-ratio list, each wrapped as a StructArray of its own entry
 * type. Getters fetch values through GData when called.
 */
namespace dataconfig {
using System;
using System.Collections.Generic;
public struct EvoSuitConfig
{
    /// <summary>
    /// A zero value, as in DummyObj or a default struct, is what Invalid reports as unusable.
    /// </summary>
    private System.IntPtr m_dataPtr;
    static public EvoSuitConfig DummyObj = new EvoSuitConfig();
    static public Func<System.IntPtr, EvoSuitConfig> Ctor = new Func<System.IntPtr, EvoSuitConfig>(Creator);

    public EvoSuitConfig(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    
    public static EvoSuitConfig Creator(System.IntPtr dataPtr)
    {
        return new EvoSuitConfig(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }

    // //套装ID
    public uint EvoSuitID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }

    // //套装包含件数
    public uint SuitIncludeNum
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }

    // //生效件数
    public uint NeedEquipNum
    {
        get
        {
            // Only the stored count is returned. Counting how many equipped pieces meet it happens
            // elsewhere.
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }
    /// <summary>
    /// The entry pointer is set by Init; Attr and Value sit at offsets 2 and 6 from it.
    /// </summary>
    public struct InternalType_SuitAttr: ConfigInit
    {
        public static InternalType_SuitAttr DummyObj = new InternalType_SuitAttr();
        private System.IntPtr m_dataPtr;
        public void Init(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // 属性
        public uint Attr
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // 属性值
        public uint Value
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
    }

    // 进化装备总和属性
    public StructArray<InternalType_SuitAttr> SuitAttr
    {
        get
        {
            StructArray<InternalType_SuitAttr> array = new StructArray<InternalType_SuitAttr>();
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return array;
        }
    }
    /// <summary>
    /// This layout, with Key at 2 and Value at 6 and no string, differs from EvoSPAttrConfig's
    /// entry of the same name. The two are not interchangeable.
    /// </summary>
    public struct InternalType_AttrRatio: ConfigInit
    {
        public static InternalType_AttrRatio DummyObj = new InternalType_AttrRatio();
        private System.IntPtr m_dataPtr;
        public void Init(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        public uint Key
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        public uint Value
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
    }

    // //属性和比例
    public StructArray<InternalType_AttrRatio> AttrRatio
    {
        get
        {
            StructArray<InternalType_AttrRatio> array = new StructArray<InternalType_AttrRatio>();
            // Uses variable attribute 1, while SuitAttr uses 0.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
            return array;
        }
    }

    // //战力
    public uint Fighting
    {
        get
        {
            // The lists take no fixed slot, so Fighting follows NeedEquipNum at 10: 2 + 3 × 4 =
            // 14.
            return GData.ReadUInt32(m_dataPtr, 14);
        }
    }
}

/// <summary>
/// Holds the given list by reference, without copying it or checking it for null.
/// </summary>
public  class EvoSuitConfigArray
{
    public readonly List<EvoSuitConfig> items;

    public EvoSuitConfigArray( List<EvoSuitConfig> data)
    {
        items = data;
    }
}


}  // namespace dataconfig
