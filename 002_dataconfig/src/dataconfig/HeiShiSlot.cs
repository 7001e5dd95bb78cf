/*
 * Reads one record of four unsigned fields at offsets 2, 6, 10 and 14 through GData from a stored
 * pointer. HeiShiSlotArray keeps a list of such views.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
public struct HeiShiSlot
{
    private IntPtr m_dataPtr;

    public HeiShiSlot(IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    public static HeiShiSlot Creator(IntPtr dataPtr)
    {
        return new HeiShiSlot(dataPtr);
    }

    public static HeiShiSlot DummyObj = default(HeiShiSlot);
    public static Func<IntPtr, HeiShiSlot> Ctor = Creator;

    /// <summary>
    /// Checks only for a zero pointer; the getters below read regardless.
    /// </summary>
    public bool Invalid()
    {
        return m_dataPtr == IntPtr.Zero;
    }

    public uint Slot_id
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }
    public uint Pool_id
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }
    public uint SeeLevel
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }
    public uint OpeningDays
    {
        get
        {
            // Offset 14 is the fourth field; a fifth would follow at 18.
            return GData.ReadUInt32(m_dataPtr, 14);
        }
    }
}

public class HeiShiSlotArray
{
    public readonly List<HeiShiSlot> items;
    public HeiShiSlotArray(List<HeiShiSlot> data)
    {
        items = data;
    }
}
} // namespace dataconfig
