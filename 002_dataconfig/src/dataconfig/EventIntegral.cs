/*
 * Reads one row of an event-points table from a native data block. The row holds an event type and
 * a count, read as uints at offsets 2 and 6 each time they are accessed.
 */
namespace dataconfig {
using System;
using System.Collections.Generic;
public struct EventIntegral
{
    private System.IntPtr m_dataPtr;
    static public EventIntegral DummyObj = new EventIntegral();
    static public Func<System.IntPtr, EventIntegral> Ctor = new Func<System.IntPtr, EventIntegral>(Creator);

    public EventIntegral(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    
    public static EventIntegral Creator(System.IntPtr dataPtr)
    {
        return new EventIntegral(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }

    // 事件类型 1观星台扫荡
    public uint EventType
    {
        get
        {
            // The type is a raw number; this code neither maps nor checks it.
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }

    // 该类型次数
    public uint EventNum
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }
}

public  class EventIntegralArray
{
    public readonly List<EventIntegral> items;

    public EventIntegralArray( List<EventIntegral> data)
    {
        items = data;
    }
}


}  // namespace dataconfig
