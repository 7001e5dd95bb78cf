/*
 * Wraps a pointer to a record of three unsigned fields at offsets 2, 6 and 10, each read through
 * GData on access. HeiShiRefreshArray holds a list of these views.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
public struct HeiShiRefresh
{
    private IntPtr m_dataPtr;

    public HeiShiRefresh(IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    public static HeiShiRefresh Creator(IntPtr dataPtr)
    {
        return new HeiShiRefresh(dataPtr);
    }

    public static HeiShiRefresh DummyObj = default(HeiShiRefresh);
    /// <summary>
    /// Lets generic loading code create views from a pointer without naming the constructor.
    /// </summary>
    public static Func<IntPtr, HeiShiRefresh> Ctor = Creator;

    public bool Invalid()
    {
        return m_dataPtr == IntPtr.Zero;
    }

    public uint RefreshTimes
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }
    public uint Slot_id
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }
    public uint Goods_id
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }
}

public class HeiShiRefreshArray
{
    public readonly List<HeiShiRefresh> items;
    public HeiShiRefreshArray(List<HeiShiRefresh> data)
    {
        items = data;
    }
}
} // namespace dataconfig
