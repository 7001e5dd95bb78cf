/*
 * Reads three unsigned fields at offsets 2, 6 and 10 through GData from the pointer given at
 * construction; HeroArrayListArray wraps a list of records.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
public struct HeroArrayList
{
    private IntPtr m_dataPtr;

    public HeroArrayList(IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    public static HeroArrayList Creator(IntPtr dataPtr)
    {
        return new HeroArrayList(dataPtr);
    }

    public static HeroArrayList DummyObj = default(HeroArrayList);
    public static Func<IntPtr, HeroArrayList> Ctor = Creator;

    public bool Invalid()
    {
        return m_dataPtr == IntPtr.Zero;
    }

    /// <summary>
    /// Shares its name and offset with HeroArray.HeroListNum but is read from this record's own
    /// pointer.
    /// </summary>
    public uint HeroListNum
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }
    public uint ArrayLock
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }
    public uint ArrayAttr
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }
}

public class HeroArrayListArray
{
    public readonly List<HeroArrayList> items;
    public HeroArrayListArray(List<HeroArrayList> data)
    {
        items = data;
    }
}
} // namespace dataconfig
