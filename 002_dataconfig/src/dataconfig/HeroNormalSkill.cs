/*
 * Views a record with one unsigned field at offset 2 and one variable-length unsigned list at
 * variable index 0, both read through GData from the stored pointer. HeroNormalSkillArray wraps a
 * list of records.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
public struct HeroNormalSkill
{
    private IntPtr m_dataPtr;

    public HeroNormalSkill(IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    public static HeroNormalSkill Creator(IntPtr dataPtr)
    {
        return new HeroNormalSkill(dataPtr);
    }

    public static HeroNormalSkill DummyObj = default(HeroNormalSkill);
    public static Func<IntPtr, HeroNormalSkill> Ctor = Creator;

    public bool Invalid()
    {
        return m_dataPtr == IntPtr.Zero;
    }

    public uint HeroChange1ID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }
    public UInt32Array HeroNormalSkill1
    {
        get
        {
            UInt32Array result = default(UInt32Array);
            // Each get builds a fresh UInt32Array over the pointer GData returns for index 0.
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return result;
        }
    }
}

public class HeroNormalSkillArray
{
    public readonly List<HeroNormalSkill> items;
    public HeroNormalSkillArray(List<HeroNormalSkill> data)
    {
        items = data;
    }
}
} // namespace dataconfig
