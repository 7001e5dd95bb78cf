/*
 * Reads one BigWorldBase record and its nested NpcList entries through GData, keeping only
 * pointers and reading again on every property access. Fixed fields and list fields are numbered
 * separately: BronPoint is list 0 and NpcList is list 1. ID, Treasurer and the two strings take
 * the fixed numbers 2, 6, 10 and 14. Each NpcList entry is a nested struct that gets its pointer
 * through Init and has its own numbering.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace dataconfig
{
public struct BigWorldBase {
    IntPtr m_dataPtr;
    public BigWorldBase(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public static BigWorldBase Creator(IntPtr dataPtr)
    {
        return new BigWorldBase(dataPtr);
    }
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public uint ID {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    public UInt32Array BronPoint {
        get {
            var retv = default (UInt32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
            return retv;
        }
    }
    /// <summary>
    /// Fixed number 6 follows ID at 2 directly. BronPoint, declared between them, uses a list index
    /// instead.
    /// </summary>
    public uint Treasurer {
            get {return GData.ReadUInt32(m_dataPtr, 6);}
    }
    public string RouteMap{
        get{ return GData.ReadString(m_dataPtr, 10);}
    }
    public string RoutesmallMap{
        get{ return GData.ReadString(m_dataPtr, 14);}
    }
    public struct InternalType_NpcList : ConfigInit {public static BigWorldBase.InternalType_NpcList DummyObj;
        IntPtr m_dataPtr;
        public void Init(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public uint MonsterID {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    /// <summary>
    /// Read as signed through ReadSInt32, unlike the uint fields around it, so it can hold negative
    /// values.
    /// </summary>
    public int SparePoint {
            get {return GData.ReadSInt32(m_dataPtr, 6);}
    }
    public uint ReviveTime {
            get {return GData.ReadUInt32(m_dataPtr, 10);}
    }
    /// <summary>
    /// This is list index 0 of the entry itself. It is separate from the outer record's list 0,
    /// BronPoint.
    /// </summary>
    public Int32Array GraveID {
        get {
            var retv = default (Int32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
            return retv;
        }
    }
    } 

    public StructArray<InternalType_NpcList> NpcList {
        get {
            var retv = default (StructArray<InternalType_NpcList>);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 1));
            return retv;
        }
    }
    public static BigWorldBase DummyObj = default(BigWorldBase);
    public static Func<IntPtr, BigWorldBase> Ctor = Creator;
    } 

    public class BigWorldBaseArray {
        public readonly List<BigWorldBase> items;
        public BigWorldBaseArray(List<BigWorldBase> data) {
            items = data;
        }
    }
}
