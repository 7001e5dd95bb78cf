/*
 * Reads one evolution config row from a native data block. Six uints at fixed offsets describe the
 * step and its base values. Two variable attributes, indices 0 and 1, hold the cost list and the
 * added-attribute list, each wrapped as a StructArray of its own entry type. A final fixed field
 * gives the fighting power. Every getter reads through GData when called.
 */
namespace dataconfig {
using System;
using System.Collections.Generic;
public struct Evo1Config
{
    /// <summary>
    /// Zero for DummyObj and for default values; Invalid tests exactly this.
    /// </summary>
    private System.IntPtr m_dataPtr;
    static public Evo1Config DummyObj = new Evo1Config();
    static public Func<System.IntPtr, Evo1Config> Ctor = new Func<System.IntPtr, Evo1Config>(Creator);

    public Evo1Config(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    
    public static Evo1Config Creator(System.IntPtr dataPtr)
    {
        return new Evo1Config(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }

    // //序号
    public uint LoopNum
    {
        get
        {
            // LoopNum through EvoSucMaxValue take offsets 2 to 22, 4 bytes apart.
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }

    // //职业
    public uint occId
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }

    // //部位
    public uint PositionID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }

    // //进化等级
    public uint EvoStep
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 14);
        }
    }

    // //进化基础值，用于后面计算
    public uint EvoBaseValue
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 18);
        }
    }

    // //直接成功的条件数值，用于后面计算（敬请期待）
    public uint EvoSucMaxValue
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 22);
        }
    }
    /// <summary>
    /// A cost entry gets its pointer only through Init, so it reports Invalid until then. Its
    /// Material and Num offsets count from the entry's own pointer.
    /// </summary>
    public struct InternalType_EvoCost: ConfigInit
    {
        public static InternalType_EvoCost DummyObj = new InternalType_EvoCost();
        private System.IntPtr m_dataPtr;
        public void Init(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // //需要材料
        public uint Material
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // //需要数量
        public uint Num
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
    }

    // //消耗材料
    public StructArray<InternalType_EvoCost> EvoCost
    {
        get
        {
            StructArray<InternalType_EvoCost> array = new StructArray<InternalType_EvoCost>();
            // The cost list is variable attribute 0 and the attribute list is 1. Swapping these
            // indices would read one list as the other.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return array;
        }
    }
    public struct InternalType_EvoBaseAttr: ConfigInit
    {
        public static InternalType_EvoBaseAttr DummyObj = new InternalType_EvoBaseAttr();
        private System.IntPtr m_dataPtr;
        public void Init(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        // //增加属性id
        public uint Attr
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // //增加属性值
        public uint Value
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
    }

    // //增加属性1(单独计算)
    public StructArray<InternalType_EvoBaseAttr> EvoBaseAttr
    {
        get
        {
            StructArray<InternalType_EvoBaseAttr> array = new StructArray<InternalType_EvoBaseAttr>();
            // A new StructArray is created on each access, pointed at variable attribute 1.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
            return array;
        }
    }

    // //战斗力
    public uint Fighting
    {
        get
        {
            // The two lists take no fixed slots, so Fighting follows EvoSucMaxValue at 22: 2 + 6 ×
            // 4 = 26.
            return GData.ReadUInt32(m_dataPtr, 26);
        }
    }
}

/// <summary>
/// Stores the list reference without copying it.
/// </summary>
public  class Evo1ConfigArray
{
    public readonly List<Evo1Config> items;

    public Evo1ConfigArray( List<Evo1Config> data)
    {
        items = data;
    }
}


}  // namespace dataconfig
