/*
 * Reads dragon core rows from a raw data block through a pointer, with six unsigned fields at
 * offsets 2 to 22 and a BaseAttr list at index 0. Name and Describe are read as unsigned numbers,
 * not strings. BaseAttr entries are set through Init inside a StructArray view, and each gives an
 * attribute type and value.
 */
using System;
using System.Collections.Generic;

namespace dataconfig {

public struct DragonCore {
  private global::System.IntPtr m_dataPtr;

  public DragonCore (IntPtr dataPtr) {
    this.m_dataPtr = dataPtr;
  }
  public static DragonCore Creator (IntPtr dataPtr) {
    return new DragonCore(dataPtr);
  }

  public bool Invalid() {
    return m_dataPtr == System.IntPtr.Zero;
  }
  
  public uint DragonPageID { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
  } }
  public uint DragonCoreID { get {
    return GData.ReadUInt32(m_dataPtr, 6 );
  } }
  public uint Name { get {
    return GData.ReadUInt32(m_dataPtr, 10 );
  } }
  public uint UnlockItem { get {
    return GData.ReadUInt32(m_dataPtr, 14 );
  } }
  public uint UnlockItemValue { get {
    return GData.ReadUInt32(m_dataPtr, 18 );
  } }
  public uint Describe { get {
    return GData.ReadUInt32(m_dataPtr, 22 );
  } }
  public StructArray<InternalType_BaseAttr> BaseAttr {
    get{
      var a = default(StructArray<InternalType_BaseAttr>);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
      return a;
    }
  }
  
  
  /// <summary>
  /// Zero-pointer default, so Invalid() reports true.
  /// </summary>
  public static DragonCore DummyObj = default(DragonCore);
  public static Func<IntPtr, DragonCore> Ctor = Creator;

    public struct InternalType_BaseAttr : ConfigInit{
public static InternalType_BaseAttr DummyObj;
private IntPtr m_dataPtr;
public  void Init(IntPtr dataPtr){
  m_dataPtr = dataPtr;
}

public bool Invalid() {
  return m_dataPtr == System.IntPtr.Zero;
}
public uint AttrType { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
} }
public uint AttrValue { get {
    return GData.ReadUInt32(m_dataPtr, 6 );
} }
    }
}

/// <summary>
/// Holds the caller's list without copying it.
/// </summary>
public class DragonCoreArray
{
  public readonly List<DragonCore> items;

  public DragonCoreArray(List<DragonCore> data)
  {
      items = data;
  }
}

}
