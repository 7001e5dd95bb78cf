/*
 * Wraps one BigBattleWorld config record behind an IntPtr and reads each field from it through
 * GData on every access. Scalar fields use ReadUInt32 at numbers 2 to 22, in steps of 4, while
 * WorldID comes from a separate list index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace dataconfig
{
public struct BigBattleWorld {
    IntPtr m_dataPtr;
    public BigBattleWorld(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public static BigBattleWorld Creator(IntPtr dataPtr)
    {
        return new BigBattleWorld(dataPtr);
    }
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public uint ID {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    public uint SeasonID {
            get {return GData.ReadUInt32(m_dataPtr, 6);}
    }
    public uint SeasonRounds {
            get {return GData.ReadUInt32(m_dataPtr, 10);}
    }
    public uint SeasonTopRounds {
            get {return GData.ReadUInt32(m_dataPtr, 14);}
    }
    public uint ShopRounds {
            get {return GData.ReadUInt32(m_dataPtr, 18);}
    }
    public uint BattleWorldID {
            get {return GData.ReadUInt32(m_dataPtr, 22);}
    }
    /// <summary>
    /// Uses list index 0 of the record. Each access builds a new UInt32Array over the pointer that
    /// GData returns.
    /// </summary>
    public UInt32Array WorldID {
        get {
            var retv = default (UInt32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
            return retv;
        }
    }
    /// <summary>
    /// This is a default value, so its pointer is zero and Invalid returns true. Ctor exposes
    /// Creator as a Func&lt;IntPtr, BigBattleWorld&gt;.
    /// </summary>
    public static BigBattleWorld DummyObj = default(BigBattleWorld);
    public static Func<IntPtr, BigBattleWorld> Ctor = Creator;
    } 

    public class BigBattleWorldArray {
        public readonly List<BigBattleWorld> items;
        public BigBattleWorldArray(List<BigBattleWorld> data) {
            items = data;
        }
    }
}
