/*
 * Reads one row of a faction-leaving cooldown table from a native data block. The row holds a
 * count and two cooldowns, read as uints at offsets 2, 6 and 10 on each access.
 */
namespace dataconfig {
using System;
using System.Collections.Generic;
public struct EnterfactionCD
{
    private System.IntPtr m_dataPtr;
    static public EnterfactionCD DummyObj = new EnterfactionCD();
    static public Func<System.IntPtr, EnterfactionCD> Ctor = new Func<System.IntPtr, EnterfactionCD>(Creator);

    public EnterfactionCD(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    
    public static EnterfactionCD Creator(System.IntPtr dataPtr)
    {
        return new EnterfactionCD(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }

    // 次数
    public uint ExitTimes
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }

    // //上次离开宗派到该次离开，该次的冷却时间（单位：分钟）
    public uint cd1
    {
        get
        {
            // The value is returned in the unit stored in the table, with no conversion here.
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }

    // //必须满足条件，退宗冷却时间（单位：分钟）
    public uint cd2
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }
}

/// <summary>
/// Holds the list passed in by reference, without copying it or checking it for null.
/// </summary>
public  class EnterfactionCDArray
{
    public readonly List<EnterfactionCD> items;

    public EnterfactionCDArray( List<EnterfactionCD> data)
    {
        items = data;
    }
}


}  // namespace dataconfig
