/*
 * Reads one BossBox config record and its list of position entries through GData. Seven uint
 * fields sit at fixed numbers 2 through 26. PosList is the record's list 0, and its entries are
 * nested structs that get their pointer through Init. Each entry holds only a pointer and exposes
 * one signed integer list, also numbered 0 but counted against the entry's own pointer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace dataconfig
{
public struct BossBox {
    IntPtr m_dataPtr;
    public BossBox(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public static BossBox Creator(IntPtr dataPtr)
    {
        return new BossBox(dataPtr);
    }
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    /// <summary>
    /// Read as a uint despite the name, like effectposition below.
    /// </summary>
    public uint effectname {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    public uint effectposition {
            get {return GData.ReadUInt32(m_dataPtr, 6);}
    }
    public uint NormalBoxNpcID {
            get {return GData.ReadUInt32(m_dataPtr, 10);}
    }
    public uint GodBoxNpcID {
            get {return GData.ReadUInt32(m_dataPtr, 14);}
    }
    public uint NormalBoxDropID {
            get {return GData.ReadUInt32(m_dataPtr, 18);}
    }
    public uint GodBoxDropID {
            get {return GData.ReadUInt32(m_dataPtr, 22);}
    }
    public uint MaxPickTimes {
            get {return GData.ReadUInt32(m_dataPtr, 26);}
    }
    /// <summary>
    /// Nested entry with no fixed fields, only a list. Its DummyObj is an unassigned static, so it
    /// holds a zero pointer.
    /// </summary>
    public struct InternalType_PosList : ConfigInit {public static BossBox.InternalType_PosList DummyObj;
        IntPtr m_dataPtr;
        public void Init(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public Int32Array pos {
        get {
            var retv = default (Int32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
            return retv;
        }
    }
    } 

    /// <summary>
    /// List 0 of the record. The nested pos uses the same index but reads from a different pointer.
    /// </summary>
    public StructArray<InternalType_PosList> PosList {
        get {
            var retv = default (StructArray<InternalType_PosList>);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
            return retv;
        }
    }
    public static BossBox DummyObj = default(BossBox);
    public static Func<IntPtr, BossBox> Ctor = Creator;
    } 

    public class BossBoxArray {
        public readonly List<BossBox> items;
        public BossBoxArray(List<BossBox> data) {
            items = data;
        }
    }
}
