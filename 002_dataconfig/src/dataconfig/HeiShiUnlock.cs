/*
 * Views one record of four unsigned fields at offsets 2 to 14 and a string at 18, each read
 * through GData from the stored pointer. HeiShiUnlockArray wraps a list of the views.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
public struct HeiShiUnlock
{
    private IntPtr m_dataPtr;

    public HeiShiUnlock(IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    public static HeiShiUnlock Creator(IntPtr dataPtr)
    {
        return new HeiShiUnlock(dataPtr);
    }

    public static HeiShiUnlock DummyObj = default(HeiShiUnlock);
    public static Func<IntPtr, HeiShiUnlock> Ctor = Creator;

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
    public uint DefaultUnlock
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }
    public uint EventType
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }
    public uint EventParam
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 14);
        }
    }
    public string Describe
    {
        get
        {
            // The string field takes the next offset in the same 4-step sequence as the numbers,
            // and GData.ReadString resolves the text itself.
            return GData.ReadString(m_dataPtr, 18);
        }
    }
}

public class HeiShiUnlockArray
{
    public readonly List<HeiShiUnlock> items;
    public HeiShiUnlockArray(List<HeiShiUnlock> data)
    {
        items = data;
    }
}
} // namespace dataconfig
