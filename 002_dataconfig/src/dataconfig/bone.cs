/*
 * Reads one bone config record from an IntPtr through GData. Two uint fields and a string sit at
 * fixed numbers 2, 6 and 10. Six signed integer lists follow as list indices 0 to 5, paired as max
 * and min for position, rotation and scale. Each list property builds a new Int32Array over the
 * pointer that GData returns every time it is read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace dataconfig
{
public struct bone {
    IntPtr m_dataPtr;
    public bone(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public static bone Creator(IntPtr dataPtr)
    {
        return new bone(dataPtr);
    }
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public uint BoneID {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    public uint ModelId {
            get {return GData.ReadUInt32(m_dataPtr, 6);}
    }
    public string BoneName{
        get{ return GData.ReadString(m_dataPtr, 10);}
    }
    /// <summary>
    /// This is list 0. Its min counterpart, PosMin, is list 1, and each later max and min pair
    /// takes the next two indices.
    /// </summary>
    public Int32Array PosMax {
        get {
            var retv = default (Int32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
            return retv;
        }
    }
    public Int32Array PosMin {
        get {
            var retv = default (Int32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 1));
            return retv;
        }
    }
    public Int32Array RotaMax {
        get {
            var retv = default (Int32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 2));
            return retv;
        }
    }
    public Int32Array RotaMin {
        get {
            var retv = default (Int32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 3));
            return retv;
        }
    }
    public Int32Array ScaleMax {
        get {
            var retv = default (Int32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 4));
            return retv;
        }
    }
    public Int32Array ScaleMin {
        get {
            var retv = default (Int32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 5));
            return retv;
        }
    }
    /// <summary>
    /// Default instance with a zero pointer, for which Invalid returns true.
    /// </summary>
    public static bone DummyObj = default(bone);
    public static Func<IntPtr, bone> Ctor = Creator;
    } 

    public class boneArray {
        public readonly List<bone> items;
        public boneArray(List<bone> data) {
            items = data;
        }
    }
}
