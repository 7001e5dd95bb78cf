/*
 * Reads one special-attribute row for evolved equipment from a native data block. A uint ID sits
 * at offset 2. Two variable attributes hold the lists: index 0 holds InternalType_EvoBriAttr
 * entries and index 1 holds InternalType_AttrRatio entries. Both entry types start with a
 * method-name string. Everything is fetched through GData at access time.
 */
namespace dataconfig {
using System;
using System.Collections.Generic;
public struct EvoSPAttrConfig
{
    private System.IntPtr m_dataPtr;
    static public EvoSPAttrConfig DummyObj = new EvoSPAttrConfig();
    static public Func<System.IntPtr, EvoSPAttrConfig> Ctor = new Func<System.IntPtr, EvoSPAttrConfig>(Creator);

    public EvoSPAttrConfig(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    
    public static EvoSPAttrConfig Creator(System.IntPtr dataPtr)
    {
        return new EvoSPAttrConfig(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }

    // 按进化4件套装备的id
    public uint UniqueID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }
    /// <summary>
    /// Unlike the entries of the same name in other tables, this one has the string first, at
    /// offset 2. Its pointer is set by Init.
    /// </summary>
    public struct InternalType_EvoBriAttr: ConfigInit
    {
        public static InternalType_EvoBriAttr DummyObj = new InternalType_EvoBriAttr();
        private System.IntPtr m_dataPtr;
        public void Init(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // 属性id
        public string AttrSPName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 2);
            }
        }
        /// <summary>
        /// This is the numeric attribute ID, read from the slot after the 4-byte string at offset
        /// 2.
        /// </summary>
        public uint Attr
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        // 属性值
        public uint Value
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }
    }

    // 属性1(单独计算)
    public StructArray<InternalType_EvoBriAttr> EvoBriAttr
    {
        get
        {
            StructArray<InternalType_EvoBriAttr> array = new StructArray<InternalType_EvoBriAttr>();
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return array;
        }
    }
    /// <summary>
    /// Each entry holds a string at 2, a Key at 6 and a Value at 10, all relative to the entry
    /// pointer set by Init.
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

        // 若为空就不进行额外属性的的计算或者影响额外属性的属性
        public string AttrSPName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 2);
            }
        }

        // 属性开头方法统一为'AttrRatio_'
        public uint Key
        {
            get
            {
                // Only the stored number is returned; no name prefix is built or applied here.
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
        public uint Value
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }
    }

    // 额外属性 (可受影响的属性，专属因子加全)
    public StructArray<InternalType_AttrRatio> AttrRatio
    {
        get
        {
            StructArray<InternalType_AttrRatio> array = new StructArray<InternalType_AttrRatio>();
            // Variable attribute 1 is used here, and index 0 belongs to EvoBriAttr. Swapping the
            // indices would wrap the wrong list.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
            return array;
        }
    }
}

/// <summary>
/// Stores the list reference without copying it.
/// </summary>
public  class EvoSPAttrConfigArray
{
    public readonly List<EvoSPAttrConfig> items;

    public EvoSPAttrConfigArray( List<EvoSPAttrConfig> data)
    {
        items = data;
    }
}


}  // namespace dataconfig
