/*
 * Reads one evolution attribute row from a native data block. Four uints sit at offsets 2 to 14.
 * Variable attribute 0 holds a list of InternalType_EvoBriAttr entries, each combining flags, a
 * method name string, an attribute ID, a value, a weight and a mode. Every getter reads through
 * GData at access time.
 */
namespace dataconfig {
using System;
using System.Collections.Generic;
public struct EvoBriAttrConfig
{
    private System.IntPtr m_dataPtr;
    static public EvoBriAttrConfig DummyObj = new EvoBriAttrConfig();
    static public Func<System.IntPtr, EvoBriAttrConfig> Ctor = new Func<System.IntPtr, EvoBriAttrConfig>(Creator);

    public EvoBriAttrConfig(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    
    public static EvoBriAttrConfig Creator(System.IntPtr dataPtr)
    {
        return new EvoBriAttrConfig(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }

    // //序号，跟着的属性列表id走
    public uint LoopNum
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }

    // //进化序列位置ID（跟着的属性列表id走）
    public uint PositionID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }

    // //觉醒等级，跟着走（大等于就能加）
    public uint WakingLevel
    {
        get
        {
            // Only the stored level is returned. Comparing it against a player's level happens
            // outside this struct.
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }

    // //如果是跟进化数值成比例，填成已经乘上系数的值
    public uint IfUse
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 14);
        }
    }
    /// <summary>
    /// Entries receive their pointer from Init and are Invalid until then. Their offsets run from
    /// the entry's own start, 2 through 22.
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

        // //是否跟进化数值成比例(进化星级=15，进化等级=3，觉醒等级=20)
        public uint IsStar
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // //特殊属性方法名
        public string AttrSPName
        {
            get
            {
                // The string takes a 4-byte slot, which is why Attr starts at 10 rather than
                // somewhere dependent on the text length.
                return GData.ReadString(m_dataPtr, 6);
            }
        }

        // //属性id
        public uint Attr
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        // //属性值
        public uint Value
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        // //非必填，权重值，重置属性兼容使用
        public uint Weight
        {
            get
            {
                // A zero here cannot be told apart from an unfilled weight by this getter; it
                // returns the stored uint either way.
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        // 属性填写方法【0】
        public uint IsAttrRatio
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }
    }

    // //属性1(单独计算 )
    public StructArray<InternalType_EvoBriAttr> EvoBriAttr
    {
        get
        {
            StructArray<InternalType_EvoBriAttr> array = new StructArray<InternalType_EvoBriAttr>();
            // The getter builds a fresh wrapper over variable attribute 0 on each call.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return array;
        }
    }
}

/// <summary>
/// Holds the supplied list by reference, without copying it or checking it for null.
/// </summary>
public  class EvoBriAttrConfigArray
{
    public readonly List<EvoBriAttrConfig> items;

    public EvoBriAttrConfigArray( List<EvoBriAttrConfig> data)
    {
        items = data;
    }
}


}  // namespace dataconfig
