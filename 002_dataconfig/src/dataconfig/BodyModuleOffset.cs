/*
 * Reads one BodyModuleOffset config record from an IntPtr through GData, reading again on every
 * property access. The four uint fields use fixed numbers 2, 6, 10 and 14. The two signed integer
 * lists use list indices 0 and 1. As a result, DynamicBone sits at 14 even though it is declared
 * after the lists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace dataconfig
{
public struct BodyModuleOffset {
    IntPtr m_dataPtr;
    public BodyModuleOffset(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public static BodyModuleOffset Creator(IntPtr dataPtr)
    {
        return new BodyModuleOffset(dataPtr);
    }
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public uint ModuleID {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    public uint ResID {
            get {return GData.ReadUInt32(m_dataPtr, 6);}
    }
    public uint PointID {
            get {return GData.ReadUInt32(m_dataPtr, 10);}
    }
    /// <summary>
    /// Each call builds a new Int32Array over the pointer for list 0.
    /// </summary>
    public Int32Array OffsetLocation {
        get {
            var retv = default (Int32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
            return retv;
        }
    }
    public Int32Array DirectionRotation {
        get {
            var retv = default (Int32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 1));
            return retv;
        }
    }
    public uint DynamicBone {
            get {return GData.ReadUInt32(m_dataPtr, 14);}
    }
    /// <summary>
    /// Zero-pointer default; Invalid returns true for it.
    /// </summary>
    public static BodyModuleOffset DummyObj = default(BodyModuleOffset);
    public static Func<IntPtr, BodyModuleOffset> Ctor = Creator;
    } 

    public class BodyModuleOffsetArray {
        public readonly List<BodyModuleOffset> items;
        public BodyModuleOffsetArray(List<BodyModuleOffset> data) {
            items = data;
        }
    }
}
