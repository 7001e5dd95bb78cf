/*
 * Wraps a pointer to a record with two unsigned fields, Level at offset 2 and Point at offset 6,
 * both read through GData on every access. A zero pointer, as in DummyObj, makes Invalid() true.
 * SkillPointArray keeps a list of these views.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{

public struct SkillPoint
{
    private System.IntPtr m_dataPtr;
    public SkillPoint(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }

    public static SkillPoint DummyObj = new SkillPoint();
    public static System.Func<System.IntPtr, SkillPoint> Ctor = Creator;
    static public SkillPoint Creator(System.IntPtr dataPtr)
    {
        return new SkillPoint(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }
    //Level
    public UInt32 Level { get { return GData.ReadUInt32(m_dataPtr, 2); } } // uint
    //Point
    public UInt32 Point { get { return GData.ReadUInt32(m_dataPtr, 6); } } // uint
}
public class SkillPointArray
{
    public readonly List<SkillPoint> items;

    /// <summary>
    /// Keeps the caller's list reference, not a copy.
    /// </summary>
    public SkillPointArray(List<SkillPoint> data)
    {
        items = data;
    }
}

} // namespace dataconfig
