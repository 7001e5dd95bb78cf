/*
 * Reads one BigTerritoryIntergral config record through an IntPtr. Its four uint fields are
 * fetched from GData at numbers 2, 6, 10 and 14 each time a property is read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace dataconfig
{
public struct BigTerritoryIntergral {
    IntPtr m_dataPtr;
    public BigTerritoryIntergral(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public static BigTerritoryIntergral Creator(IntPtr dataPtr)
    {
        return new BigTerritoryIntergral(dataPtr);
    }
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public uint ID {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    public uint UpLimit {
            get {return GData.ReadUInt32(m_dataPtr, 6);}
    }
    public uint RewardValue {
            get {return GData.ReadUInt32(m_dataPtr, 10);}
    }
    public uint Bonus {
            get {return GData.ReadUInt32(m_dataPtr, 14);}
    }
    /// <summary>
    /// A default value carries a zero pointer, so DummyObj.Invalid() returns true. Ctor passes
    /// Creator to callers that need a Func&lt;IntPtr, BigTerritoryIntergral&gt;.
    /// </summary>
    public static BigTerritoryIntergral DummyObj = default(BigTerritoryIntergral);
    public static Func<IntPtr, BigTerritoryIntergral> Ctor = Creator;
    } 

    public class BigTerritoryIntergralArray {
        public readonly List<BigTerritoryIntergral> items;
        public BigTerritoryIntergralArray(List<BigTerritoryIntergral> data) {
            items = data;
        }
    }
}
