/*
 * Reads one bh_price config record from an IntPtr, fetching its three uint fields from GData at
 * numbers 2, 6 and 10 on every access.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace dataconfig
{
public struct bh_price {
    IntPtr m_dataPtr;
    public bh_price(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public static bh_price Creator(IntPtr dataPtr)
    {
        return new bh_price(dataPtr);
    }
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public uint Times {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    public uint Refresh {
            get {return GData.ReadUInt32(m_dataPtr, 6);}
    }
    public uint NeedNum {
            get {return GData.ReadUInt32(m_dataPtr, 10);}
    }
    public static bh_price DummyObj = default(bh_price);
    public static Func<IntPtr, bh_price> Ctor = Creator;
    } 

    /// <summary>
    /// Keeps a reference to the list it is given rather than copying it. The readonly field fixes
    /// that reference but not the list's contents.
    /// </summary>
    public class bh_priceArray {
        public readonly List<bh_price> items;
        public bh_priceArray(List<bh_price> data) {
            items = data;
        }
    }
}
