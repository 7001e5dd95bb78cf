/*
 * Wraps a pointer to a record whose only field is a string read by GData at offset 2. A zero
 * pointer, as in DummyObj, makes Invalid() true. SkillConfigFenBaoArray stores a list of these
 * views as given.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{

public struct SkillConfigFenBao
{
    private System.IntPtr m_dataPtr;
    public SkillConfigFenBao(System.IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }

    public static SkillConfigFenBao DummyObj = new SkillConfigFenBao();
    public static System.Func<System.IntPtr, SkillConfigFenBao> Ctor = Creator;
    static public SkillConfigFenBao Creator(System.IntPtr dataPtr)
    {
        return new SkillConfigFenBao(dataPtr);
    }
    public bool Invalid()
    {
        return m_dataPtr == System.IntPtr.Zero;
    }
    //名称
    public string Name { get { return GData.ReadString(m_dataPtr, 2); } } // string
}
/// <summary>
/// Keeps the list reference passed to its constructor; nothing is copied.
/// </summary>
public class SkillConfigFenBaoArray
{
    public readonly List<SkillConfigFenBao> items;

    public SkillConfigFenBaoArray(List<SkillConfigFenBao> data)
    {
        items = data;
    }
}

} // namespace dataconfig
