/*
 * Reads one equipment evolution row from a native data block. Three uint IDs sit at offsets 2, 6
 * and 10. The cost list is variable attribute 0, wrapped as a StructArray of InternalType_EvoCost
 * entries. One more uint follows at offset 14. Values are fetched through GData on each access.
 */
namespace dataconfig {
using System;
using System.Collections.Generic;
public struct Evo2Config
{
    private System.IntPtr m_dataPtr;
    static public Evo2Config DummyObj = new Evo2Config();
    static public Func<System.IntPtr, Evo2Config> Ctor = new Func<System.IntPtr, Evo2Config>(Creator);

    public Evo2Config(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    
    public static Evo2Config Creator(System.IntPtr dataPtr)
    {
        return new Evo2Config(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }

    // 对应装备BaseEquip表的WakingDepart4EquipID(在walking表的id+2拿到的值)
    public uint EvoID
    {
        get
        {
            // Any relation to other tables is not checked here; the getter returns the stored
            // number.
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }

    // 消耗第一件装备的Base装备id
    public uint MaterialEquip1ID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }

    // 消耗第二件装备的Base装备id
    public uint MaterialEquip2ID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }
    /// <summary>
    /// This type is separate from Evo1Config's entry of the same name. It has the same two offsets,
    /// 2 and 6, relative to the entry pointer.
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

        // 进化所需材料
        public uint Material
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // 数量
        public uint Num
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
    }

    // 进化消耗
    public StructArray<InternalType_EvoCost> EvoCost
    {
        get
        {
            StructArray<InternalType_EvoCost> array = new StructArray<InternalType_EvoCost>();
            // The list uses a variable index rather than a fixed offset, so it leaves the fixed
            // layout unchanged.
            array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return array;
        }
    }

    // 进化产出装备 --议很久，觉得以下两个字段作废，不要填。
    public uint EquipGainID
    {
        get
        {
            // The getter still reads offset 14, directly after MaterialEquip2ID at 10.
            return GData.ReadUInt32(m_dataPtr, 14);
        }
    }
}

public  class Evo2ConfigArray
{
    public readonly List<Evo2Config> items;

    public Evo2ConfigArray( List<Evo2Config> data)
    {
        items = data;
    }
}


}  // namespace dataconfig
