/*
 * Reads a two-field record, with unsigned values at offsets 2 and 6, through GData from a stored
 * pointer; HeroArrayArray holds a list of records.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
public struct HeroArray
{
    private IntPtr m_dataPtr;

    public HeroArray(IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    public static HeroArray Creator(IntPtr dataPtr)
    {
        return new HeroArray(dataPtr);
    }

    public static HeroArray DummyObj = default(HeroArray);
    public static Func<IntPtr, HeroArray> Ctor = Creator;

    public bool Invalid()
    {
        return m_dataPtr == IntPtr.Zero;
    }

    public uint HeroListNum
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }
    public uint ArraySkill
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }
}

public class HeroArrayArray
{
    /// <summary>
    /// This is the list holder for HeroArray records, named by appending Array like every holder
    /// here, not a record itself.
    /// </summary>
    public readonly List<HeroArray> items;
    public HeroArrayArray(List<HeroArray> data)
    {
        items = data;
    }
}
} // namespace dataconfig
