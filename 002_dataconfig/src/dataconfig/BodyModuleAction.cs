/*
 * Reads one BodyModuleAction config record from an IntPtr. Each uint or string field is fetched
 * from GData at a fixed number from 2 to 18, in steps of 4. Nothing is cached, so every property
 * access reads the data again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace dataconfig
{
public struct BodyModuleAction {
    IntPtr m_dataPtr;
    public BodyModuleAction(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public static BodyModuleAction Creator(IntPtr dataPtr)
    {
        return new BodyModuleAction(dataPtr);
    }
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public uint ModuleID {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    public string MasterAction{
        get{ return GData.ReadString(m_dataPtr, 6);}
    }
    public string ModuleAction{
        get{ return GData.ReadString(m_dataPtr, 10);}
    }
    public uint FusionTime {
            get {return GData.ReadUInt32(m_dataPtr, 14);}
    }
    public uint Again {
            get {return GData.ReadUInt32(m_dataPtr, 18);}
    }
    /// <summary>
    /// Default instance with a zero pointer, for which Invalid returns true.
    /// </summary>
    public static BodyModuleAction DummyObj = default(BodyModuleAction);
    public static Func<IntPtr, BodyModuleAction> Ctor = Creator;
    } 

    public class BodyModuleActionArray {
        public readonly List<BodyModuleAction> items;
        public BodyModuleActionArray(List<BodyModuleAction> data) {
            items = data;
        }
    }
}
