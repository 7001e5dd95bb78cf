/*
 * Reads one bh_KingSkill config record from an IntPtr. Two uint fields come first at numbers 2 and
 * 6, then six strings at 10 through 30. All are fetched through GData on every property access,
 * and the numbers step by 4 whether a slot holds a uint or a string.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace dataconfig
{
public struct bh_KingSkill {
    IntPtr m_dataPtr;
    public bh_KingSkill(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public static bh_KingSkill Creator(IntPtr dataPtr)
    {
        return new bh_KingSkill(dataPtr);
    }
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public uint KingSkillID {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    public uint KingSkillLevel {
            get {return GData.ReadUInt32(m_dataPtr, 6);}
    }
    public string KingSkillName{
        get{ return GData.ReadString(m_dataPtr, 10);}
    }
    public string KingSkillType{
        get{ return GData.ReadString(m_dataPtr, 14);}
    }
    public string KingSkillDesc{
        get{ return GData.ReadString(m_dataPtr, 18);}
    }
    public string KingSkillLevelDesc{
        get{ return GData.ReadString(m_dataPtr, 22);}
    }
    public string Effectking{
        get{ return GData.ReadString(m_dataPtr, 26);}
    }
    public string EffectNoking{
        get{ return GData.ReadString(m_dataPtr, 30);}
    }
    /// <summary>
    /// A default instance has a zero pointer, so Invalid returns true. Ctor wraps Creator as a Func
    /// for code that constructs records from an IntPtr.
    /// </summary>
    public static bh_KingSkill DummyObj = default(bh_KingSkill);
    public static Func<IntPtr, bh_KingSkill> Ctor = Creator;
    } 

    public class bh_KingSkillArray {
        public readonly List<bh_KingSkill> items;
        public bh_KingSkillArray(List<bh_KingSkill> data) {
            items = data;
        }
    }
}
