/*
 * Exposes one configuration record as a view over a data pointer. HCMoment holds only that
 * pointer, and each property reads its field through GData whenever it is accessed. HCMomentArray
 * wraps a list of these views. Fixed fields sit at offsets 2, 6, 10 up to 34, stepping by 4
 * whether the field is read as a number or a string.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
public struct HCMoment
{
    private IntPtr m_dataPtr;

    public HCMoment(IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    public static HCMoment Creator(IntPtr dataPtr)
    {
        return new HCMoment(dataPtr);
    }

    /// <summary>
    /// default leaves the pointer at zero, so DummyObj.Invalid() returns true.
    /// </summary>
    public static HCMoment DummyObj = default(HCMoment);
    /// <summary>
    /// Delegate form of Creator, so code holding only a Func&lt;IntPtr, HCMoment&gt; can build
    /// views from pointers.
    /// </summary>
    public static Func<IntPtr, HCMoment> Ctor = Creator;

    public bool Invalid()
    {
        return m_dataPtr == IntPtr.Zero;
    }

    public uint TimeID
    {
        get
        {
            // Getters read without checking Invalid, so on a zero pointer the outcome depends on
            // GData.
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }
    public string Time
    {
        get
        {
            // The string field Time takes offset 6 in the same 4-step sequence as the numeric
            // fields around it.
            return GData.ReadString(m_dataPtr, 6);
        }
    }
    public uint Monday
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }
    public uint Tuesday
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 14);
        }
    }
    public uint Wednesday
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 18);
        }
    }
    public uint Thursday
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 22);
        }
    }
    public uint Friday
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 26);
        }
    }
    public uint Saturday
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 30);
        }
    }
    public uint Sunday
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 34);
        }
    }

}

public class HCMomentArray
{
    /// <summary>
    /// Stores the caller's list reference itself. readonly stops reassignment of the field, not
    /// edits to the list.
    /// </summary>
    public readonly List<HCMoment> items;
    public HCMomentArray(List<HCMoment> data)
    {
        items = data;
    }
}
} // namespace dataconfig
