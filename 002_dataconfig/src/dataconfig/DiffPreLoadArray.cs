/*
 * Reads preload entries from a raw data block through a pointer: a level range in maxLvl and
 * minLvl, then a list of scenes. Each scene entry is filled through Init inside a StructArray view
 * and gives a SceneID plus a StringArray of asset paths read at list index 0. DiffPreLoadArray
 * holds the rows.
 */
using System;
using System.Collections.Generic;

namespace dataconfig {

public struct DiffPreLoad {
  private global::System.IntPtr m_dataPtr;

  public DiffPreLoad (IntPtr dataPtr) {
    this.m_dataPtr = dataPtr;
  }
  public static DiffPreLoad Creator (IntPtr dataPtr) {
    return new DiffPreLoad(dataPtr);
  }

  public bool Invalid() {
    return m_dataPtr == System.IntPtr.Zero;
  }
  
  public uint maxLvl { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
  } }
  public uint minLvl { get {
    return GData.ReadUInt32(m_dataPtr, 6 );
  } }
  public StructArray<InternalType_SceneInfo> SceneInfo {
    get{
      var a = default(StructArray<InternalType_SceneInfo>);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
      return a;
    }
  }
  
  
  public static DiffPreLoad DummyObj = default(DiffPreLoad);
  public static Func<IntPtr, DiffPreLoad> Ctor = Creator;

    public struct InternalType_SceneInfo : ConfigInit{
public static InternalType_SceneInfo DummyObj;
private IntPtr m_dataPtr;
public  void Init(IntPtr dataPtr){
  m_dataPtr = dataPtr;
}

public bool Invalid() {
  return m_dataPtr == System.IntPtr.Zero;
}
public uint SceneID { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
} }
  /// <summary>
  /// This is index 0 of the scene entry's own lists, not of the row's lists.
  /// </summary>
  public StringArray assetPathList {
    get{
      var a = default(StringArray);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
      return a;
    }
  }
    }
}

public class DiffPreLoadArray
{
  public readonly List<DiffPreLoad> items;

  public DiffPreLoadArray(List<DiffPreLoad> data)
  {
      items = data;
  }
}

}
