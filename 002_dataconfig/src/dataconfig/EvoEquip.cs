/*
 * Reads one evolved-equipment row from a native data block. An ID, a waking level and a rate sit
 * at offsets 2, 6 and 10. Variable attribute 0 holds the attribute list as InternalType_EvoBriAttr
 * entries. Each value is fetched through GData when accessed.
 */
namespace dataconfig {
using System;
using System.Collections.Generic;
public struct EvoEquip
{
    private System.IntPtr m_dataPtr;
    static public EvoEquip DummyObj = new EvoEquip();
    static public Func<System.IntPtr, EvoEquip> Ctor = new Func<System.IntPtr, EvoEquip>(Creator);

    public EvoEquip(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    
    public static EvoEquip Creator(System.IntPtr dataPtr)
    {
        return new EvoEquip(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }

    // id，必须是100，10，6格式
    public uint ID
    {
        get
        {
            // The format rule in the comment above is not checked; the stored number is returned
            // unchanged.
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }

    // //需要该觉阶级可生效(未找到)
    public uint WakingLevel
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }

    // 装备优品概率
    public uint UpRate
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }
    /// <summary>
    /// This type is separate from EvoBriAttrConfig's entry of the same name. It matches that
    /// entry's first four offsets (2, 6, 10, 14) but has no Weight or IsAttrRatio. Its pointer is
    /// set only by Init.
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

        // //'属性是否跟强化相关（是为1）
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
                // The name string takes one 4-byte slot, so Attr follows at 10.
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
    }

    // 属性
    public StructArray<InternalType_EvoBriAttr> EvoBriAttr
    {
        get
        {
            StructArray<InternalType_EvoBriAttr> array = new StructArray<InternalType_EvoBriAttr>();
            // Each read creates a new array wrapper over variable attribute 0.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return array;
        }
    }
}

/// <summary>
/// Stores the list reference passed in, without copying it.
/// </summary>
public  class EvoEquipArray
{
    public readonly List<EvoEquip> items;

    public EvoEquipArray( List<EvoEquip> data)
    {
        items = data;
    }
}


}  // namespace dataconfig
