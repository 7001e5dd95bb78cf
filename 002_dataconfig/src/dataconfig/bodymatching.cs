/*
 * Reads one bodymatching config record from an IntPtr through GData, reading again on every
 * access. Most of its data sits in six lists, numbered 0 to 5 in declaration order. hairIcon is a
 * string list among the uint lists. Only menuID and atlas are fixed fields, at numbers 2 and 6, so
 * atlas follows menuID directly even though two lists are declared between them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace dataconfig
{
public struct bodymatching {
    IntPtr m_dataPtr;
    public bodymatching(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public static bodymatching Creator(IntPtr dataPtr)
    {
        return new bodymatching(dataPtr);
    }
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public uint menuID {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    public UInt32Array hairKind {
        get {
            var retv = default (UInt32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
            return retv;
        }
    }
    /// <summary>
    /// List 1 holds strings, so it is wrapped in StringArray rather than UInt32Array.
    /// </summary>
    public StringArray hairIcon {
        get {
            var retv = default (StringArray);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 1));
            return retv;
        }
    }
    /// <summary>
    /// Fixed number 6, straight after menuID at 2. The hairKind and hairIcon lists use list indices
    /// instead.
    /// </summary>
    public string atlas{
        get{ return GData.ReadString(m_dataPtr, 6);}
    }
    public UInt32Array faceID {
        get {
            var retv = default (UInt32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 2));
            return retv;
        }
    }
    public UInt32Array clothID {
        get {
            var retv = default (UInt32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 3));
            return retv;
        }
    }
    public UInt32Array prefaceID {
        get {
            var retv = default (UInt32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 4));
            return retv;
        }
    }
    public UInt32Array makeupID {
        get {
            var retv = default (UInt32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 5));
            return retv;
        }
    }
    public static bodymatching DummyObj = default(bodymatching);
    public static Func<IntPtr, bodymatching> Ctor = Creator;
    } 

    public class bodymatchingArray {
        public readonly List<bodymatching> items;
        public bodymatchingArray(List<bodymatching> data) {
            items = data;
        }
    }
}
