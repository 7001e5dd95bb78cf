/*
 * Reads one bh_skilllv config record and its nested UpGradeAttr entries through GData, keeping
 * only pointers and reading fresh on each access. Fixed fields form a single sequence from number
 * 2 to 50 in steps of 4. UpGradeAttr is list 0. Each nested entry gets its pointer through Init
 * and reads its own Type and Value at 2 and 6 against that entry pointer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace dataconfig
{
public struct bh_skilllv {
    IntPtr m_dataPtr;
    public bh_skilllv(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public static bh_skilllv Creator(IntPtr dataPtr)
    {
        return new bh_skilllv(dataPtr);
    }
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public uint SkillID {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    public uint SkillLevel {
            get {return GData.ReadUInt32(m_dataPtr, 6);}
    }
    public uint Exp {
            get {return GData.ReadUInt32(m_dataPtr, 10);}
    }
    public uint Option {
            get {return GData.ReadUInt32(m_dataPtr, 14);}
    }
    public uint Value {
            get {return GData.ReadUInt32(m_dataPtr, 18);}
    }
    public string OptionDesc{
        get{ return GData.ReadString(m_dataPtr, 22);}
    }
    public uint PrimaryNeed {
            get {return GData.ReadUInt32(m_dataPtr, 26);}
    }
    public uint NeedNum {
            get {return GData.ReadUInt32(m_dataPtr, 30);}
    }
    /// <summary>
    /// Entry type for UpGradeAttr. Its Type and Value share names with outer fields but read from
    /// the entry's pointer, not the record's.
    /// </summary>
    public struct InternalType_UpGradeAttr : ConfigInit {public static bh_skilllv.InternalType_UpGradeAttr DummyObj;
        IntPtr m_dataPtr;
        public void Init(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public uint Type {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    public uint Value {
            get {return GData.ReadUInt32(m_dataPtr, 6);}
    }
    } 

    public StructArray<InternalType_UpGradeAttr> UpGradeAttr {
        get {
            var retv = default (StructArray<InternalType_UpGradeAttr>);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
            return retv;
        }
    }
    /// <summary>
    /// Resumes the fixed sequence at 34, after NeedNum at 30. The UpGradeAttr list declared in
    /// between takes no fixed number.
    /// </summary>
    public uint Type {
            get {return GData.ReadUInt32(m_dataPtr, 34);}
    }
    public uint Fighting {
            get {return GData.ReadUInt32(m_dataPtr, 38);}
    }
    public uint KingFighting {
            get {return GData.ReadUInt32(m_dataPtr, 42);}
    }
    public uint NoKing {
            get {return GData.ReadUInt32(m_dataPtr, 46);}
    }
    public uint King {
            get {return GData.ReadUInt32(m_dataPtr, 50);}
    }
    /// <summary>
    /// Zero-pointer default, so Invalid returns true for it.
    /// </summary>
    public static bh_skilllv DummyObj = default(bh_skilllv);
    public static Func<IntPtr, bh_skilllv> Ctor = Creator;
    } 

    public class bh_skilllvArray {
        public readonly List<bh_skilllv> items;
        public bh_skilllvArray(List<bh_skilllv> data) {
            items = data;
        }
    }
}
