/*
 * Reads one bh_skill config record through an IntPtr. TypeID sits at number 2 ahead of ID at 6,
 * followed by two strings at 10 and 14, each fetched from GData on access.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace dataconfig
{
public struct bh_skill {
    IntPtr m_dataPtr;
    public bh_skill(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public static bh_skill Creator(IntPtr dataPtr)
    {
        return new bh_skill(dataPtr);
    }
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public uint TypeID {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    public uint ID {
            get {return GData.ReadUInt32(m_dataPtr, 6);}
    }
    public string Name{
        get{ return GData.ReadString(m_dataPtr, 10);}
    }
    public string Icon{
        get{ return GData.ReadString(m_dataPtr, 14);}
    }
    /// <summary>
    /// Zero-pointer default; Invalid returns true for it.
    /// </summary>
    public static bh_skill DummyObj = default(bh_skill);
    public static Func<IntPtr, bh_skill> Ctor = Creator;
    } 

    public class bh_skillArray {
        public readonly List<bh_skill> items;
        public bh_skillArray(List<bh_skill> data) {
            items = data;
        }
    }
}
