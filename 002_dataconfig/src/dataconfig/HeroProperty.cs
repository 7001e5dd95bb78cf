/*
 * Reads one record of unsigned and string fields at offsets 2 to 18 through GData from a stored
 * pointer, and no field is cached. HeroPropertyArray holds a list of these views.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
public struct HeroProperty
{
    private IntPtr m_dataPtr;

    public HeroProperty(IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    public static HeroProperty Creator(IntPtr dataPtr)
    {
        return new HeroProperty(dataPtr);
    }

    public static HeroProperty DummyObj = default(HeroProperty);
    public static Func<IntPtr, HeroProperty> Ctor = Creator;

    /// <summary>
    /// Checks only for a zero pointer; the getters do not consult it.
    /// </summary>
    public bool Invalid()
    {
        return m_dataPtr == IntPtr.Zero;
    }

    /// <summary>
    /// The field types alternate: unsigned at 2, 10 and 18, strings at 6 and 14, all in one 4-step
    /// sequence.
    /// </summary>
    public uint id
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }
    public string name
    {
        get
        {
            return GData.ReadString(m_dataPtr, 6);
        }
    }
    public uint belong
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }
    public string desc
    {
        get
        {
            return GData.ReadString(m_dataPtr, 14);
        }
    }
    public uint resID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 18);
        }
    }
}

public class HeroPropertyArray
{
    public readonly List<HeroProperty> items;
    public HeroPropertyArray(List<HeroProperty> data)
    {
        items = data;
    }
}
} // namespace dataconfig
