/*
 * Reads one BigTerritory record and two kinds of nested entries through GData. The outer struct
 * and each nested struct hold only a pointer, and every property call reads again at that pointer.
 * Fixed fields follow one sequence of numbers in steps of 4, while list fields count separately
 * from 0 to 2. DownList is declared between UIAttach and UpID but takes no fixed number. The
 * nested structs implement ConfigInit and get their pointer through Init rather than a
 * constructor, matching how they are used as StructArray<T> element types here.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
namespace dataconfig
{
public struct BigTerritory {
    IntPtr m_dataPtr;
    public BigTerritory(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public static BigTerritory Creator(IntPtr dataPtr)
    {
        return new BigTerritory(dataPtr);
    }
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public uint ID {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    public string Name{
        get{ return GData.ReadString(m_dataPtr, 6);}
    }
    public string Desc{
        get{ return GData.ReadString(m_dataPtr, 10);}
    }
    public uint Type {
            get {return GData.ReadUInt32(m_dataPtr, 14);}
    }
    public string ligeanceType{
        get{ return GData.ReadString(m_dataPtr, 18);}
    }
    public uint UIAttach {
            get {return GData.ReadUInt32(m_dataPtr, 22);}
    }
    public UInt32Array DownList {
        get {
            var retv = default (UInt32Array);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
            return retv;
        }
    }
    /// <summary>
    /// Continues the fixed sequence at 26, right after UIAttach at 22. DownList, declared between
    /// them, uses list index 0 instead.
    /// </summary>
    public uint UpID {
            get {return GData.ReadUInt32(m_dataPtr, 26);}
    }
    public uint LevelID {
            get {return GData.ReadUInt32(m_dataPtr, 30);}
    }
    /// <summary>
    /// Entry type for the DrgaonData list. Its numbers restart at 2 because they are read against
    /// the entry's own pointer, not the record's. Its DummyObj is an unassigned static, so it holds
    /// a zero pointer.
    /// </summary>
    public struct InternalType_DrgaonData : ConfigInit {public static BigTerritory.InternalType_DrgaonData DummyObj;
        IntPtr m_dataPtr;
        public void Init(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public uint DragonID {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    public uint StayOwnIntegral {
            get {return GData.ReadUInt32(m_dataPtr, 6);}
    }
    public uint OneDragonDamage {
            get {return GData.ReadUInt32(m_dataPtr, 10);}
    }
    public uint OneDragonIntergral {
            get {return GData.ReadUInt32(m_dataPtr, 14);}
    }
    /// <summary>
    /// Strings take a slot that steps by 4 in the same sequence as the uint fields.
    /// </summary>
    public string DragonHeadIcon{
        get{ return GData.ReadString(m_dataPtr, 18);}
    }
    } 

    public struct InternalType_BOSSSwitchData : ConfigInit {public static BigTerritory.InternalType_BOSSSwitchData DummyObj;
        IntPtr m_dataPtr;
        public void Init(IntPtr dataPtr) {m_dataPtr = dataPtr;}
    public bool Invalid() {
        return m_dataPtr == IntPtr.Zero;
    }
    public uint BOSSID {
            get {return GData.ReadUInt32(m_dataPtr, 2);}
    }
    public uint KillBossBuff {
            get {return GData.ReadUInt32(m_dataPtr, 6);}
    }
    public string BOSSHeadIcon{
        get{ return GData.ReadString(m_dataPtr, 10);}
    }
    } 

    /// <summary>
    /// Uses list index 1 of the record. Each access builds a new StructArray over the pointer that
    /// GData returns.
    /// </summary>
    public StructArray<InternalType_DrgaonData> DrgaonData {
        get {
            var retv = default (StructArray<InternalType_DrgaonData>);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 1));
            return retv;
        }
    }
    /// <summary>
    /// Uses list index 2, after DownList at 0 and DrgaonData at 1.
    /// </summary>
    public StructArray<InternalType_BOSSSwitchData> BOSSSwitchData {
        get {
            var retv = default (StructArray<InternalType_BOSSSwitchData>);
            retv.Init (GData.GetVariableAttributePtr(m_dataPtr, 2));
            return retv;
        }
    }
    /// <summary>
    /// This default has a zero pointer, so DummyObj.Invalid() is true. Ctor hands Creator to code
    /// that builds records from an IntPtr.
    /// </summary>
    public static BigTerritory DummyObj = default(BigTerritory);
    public static Func<IntPtr, BigTerritory> Ctor = Creator;
    } 

    public class BigTerritoryArray {
        public readonly List<BigTerritory> items;
        public BigTerritoryArray(List<BigTerritory> data) {
            items = data;
        }
    }
}
