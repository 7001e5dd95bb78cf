/*
 * Reads dragon rows from a raw data block through a pointer, with unsigned fixed fields at byte
 * offsets and three lists of two-field entries. ConsumeItem, BaseAttr and DecomposeItem are lists
 * 0, 1 and 2, each handed out as a StructArray view whose entries are set through Init. The three
 * entry types share one layout, two unsigned values at offsets 2 and 6, but they are separate
 * types. DragonBaseArray holds the rows.
 */
using System;
using System.Collections.Generic;

namespace dataconfig {

public struct DragonBase {
  private global::System.IntPtr m_dataPtr;

  public DragonBase (IntPtr dataPtr) {
    this.m_dataPtr = dataPtr;
  }
  public static DragonBase Creator (IntPtr dataPtr) {
    return new DragonBase(dataPtr);
  }

  public bool Invalid() {
    return m_dataPtr == System.IntPtr.Zero;
  }
  
  public uint DragonID { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
  } }
  public uint DragonLevel { get {
    return GData.ReadUInt32(m_dataPtr, 6 );
  } }
  public uint DragonClass { get {
    return GData.ReadUInt32(m_dataPtr, 10 );
  } }
  public uint DragonType { get {
    return GData.ReadUInt32(m_dataPtr, 14 );
  } }
  public StructArray<InternalType_ConsumeItem> ConsumeItem {
    get{
      var a = default(StructArray<InternalType_ConsumeItem>);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
      return a;
    }
  }
  /// <summary>
  /// The lists take no fixed bytes, so Power follows DragonType directly: 14 + 4 = 18.
  /// </summary>
  public uint Power { get {
    return GData.ReadUInt32(m_dataPtr, 18 );
  } }
  public StructArray<InternalType_BaseAttr> BaseAttr {
    get{
      var a = default(StructArray<InternalType_BaseAttr>);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 1));
      return a;
    }
  }
  public StructArray<InternalType_DecomposeItem> DecomposeItem {
    get{
      var a = default(StructArray<InternalType_DecomposeItem>);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 2));
      return a;
    }
  }
  /// <summary>
  /// This is the last fixed field, at 22 after Power at 18, even though two lists are declared
  /// between them.
  /// </summary>
  public uint DragonAllLevel { get {
    return GData.ReadUInt32(m_dataPtr, 22 );
  } }
  
  
  public static DragonBase DummyObj = default(DragonBase);
  public static Func<IntPtr, DragonBase> Ctor = Creator;

    public struct InternalType_ConsumeItem : ConfigInit{
public static InternalType_ConsumeItem DummyObj;
private IntPtr m_dataPtr;
public  void Init(IntPtr dataPtr){
  m_dataPtr = dataPtr;
}

public bool Invalid() {
  return m_dataPtr == System.IntPtr.Zero;
}
public uint ItemID { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
} }
public uint ItemValue { get {
    return GData.ReadUInt32(m_dataPtr, 6 );
} }
    }
    /// <summary>
    /// Separate from DragonCore.InternalType_BaseAttr, though both read AttrType at 2 and AttrValue
    /// at 6.
    /// </summary>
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
    public struct InternalType_DecomposeItem : ConfigInit{
public static InternalType_DecomposeItem DummyObj;
private IntPtr m_dataPtr;
public  void Init(IntPtr dataPtr){
  m_dataPtr = dataPtr;
}

public bool Invalid() {
  return m_dataPtr == System.IntPtr.Zero;
}
public uint PropID { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
} }
public uint PropValue { get {
    return GData.ReadUInt32(m_dataPtr, 6 );
} }
    }
}

public class DragonBaseArray
{
  /// <summary>
  /// Keeps the given list; its rows are pointer wrappers, so they stay tied to the data block they
  /// point into.
  /// </summary>
  public readonly List<DragonBase> items;

  public DragonBaseArray(List<DragonBase> data)
  {
      items = data;
  }
}

}
