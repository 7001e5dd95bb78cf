/*
 * Reads one record of three unsigned fields at offsets 2, 6 and 10 from a stored pointer through
 * GData. No value is cached, so each get goes back to the data. HeiShiFrequencyArray wraps a list
 * of these views.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
public struct HeiShiFrequency
{
    private IntPtr m_dataPtr;

    public HeiShiFrequency(IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    public static HeiShiFrequency Creator(IntPtr dataPtr)
    {
        return new HeiShiFrequency(dataPtr);
    }

    public static HeiShiFrequency DummyObj = default(HeiShiFrequency);
    public static Func<IntPtr, HeiShiFrequency> Ctor = Creator;

    /// <summary>
    /// True only for a zero pointer, such as DummyObj or default(HeiShiFrequency).
    /// </summary>
    public bool Invalid()
    {
        return m_dataPtr == IntPtr.Zero;
    }

    public uint PayFrequency
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }
    public uint Pay_Currency_id
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }
    public uint Pay_CurrencyNum
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }
}

public class HeiShiFrequencyArray
{
    public readonly List<HeiShiFrequency> items;
    public HeiShiFrequencyArray(List<HeiShiFrequency> data)
    {
        items = data;
    }
}
} // namespace dataconfig
