/*
 * Reads upgrade rows from a raw data block through a pointer, with fixed fields at byte offsets
 * and an Attr list of type and value pairs. Attr entries are filled through Init and returned
 * inside a StructArray view built at list index 0. DjUpgradeArray holds the rows.
 */
using System;
using System.Collections.Generic;

namespace dataconfig {

public struct DjUpgrade {
  private global::System.IntPtr m_dataPtr;

  public DjUpgrade (IntPtr dataPtr) {
    this.m_dataPtr = dataPtr;
  }
  public static DjUpgrade Creator (IntPtr dataPtr) {
    return new DjUpgrade(dataPtr);
  }

  public bool Invalid() {
    return m_dataPtr == System.IntPtr.Zero;
  }
  
  public uint Level { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
  } }
  public string descr { get {
    return GData.ReadString(m_dataPtr, 6 );
  } }
  public string icon { get {
    return GData.ReadString(m_dataPtr, 10 );
  } }
  public string WordArt { get {
    return GData.ReadString(m_dataPtr, 14 );
  } }
  public uint EquipId { get {
    return GData.ReadUInt32(m_dataPtr, 18 );
  } }
  public string Up { get {
    return GData.ReadString(m_dataPtr, 22 );
  } }
  public uint ItemId { get {
    return GData.ReadUInt32(m_dataPtr, 26 );
  } }
  public uint Amount { get {
    return GData.ReadUInt32(m_dataPtr, 30 );
  } }
  /// <summary>
  /// Although it is declared between Amount and Fighting, Attr takes no fixed bytes: Amount ends at
  /// 34, which is where Fighting starts.
  /// </summary>
  public StructArray<InternalType_Attr> Attr {
    get{
      var a = default(StructArray<InternalType_Attr>);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
      return a;
    }
  }
  public uint Fighting { get {
    return GData.ReadUInt32(m_dataPtr, 34 );
  } }
  public uint Lvlimit { get {
    return GData.ReadUInt32(m_dataPtr, 38 );
  } }
  
  
  public static DjUpgrade DummyObj = default(DjUpgrade);
  public static Func<IntPtr, DjUpgrade> Ctor = Creator;

    /// <summary>
    /// One Attr pair, with Type at 2 and Value at 6, both unsigned 32-bit.
    /// </summary>
    public struct InternalType_Attr : ConfigInit{
public static InternalType_Attr DummyObj;
private IntPtr m_dataPtr;
public  void Init(IntPtr dataPtr){
  m_dataPtr = dataPtr;
}

public bool Invalid() {
  return m_dataPtr == System.IntPtr.Zero;
}
public uint Type { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
} }
public uint Value { get {
    return GData.ReadUInt32(m_dataPtr, 6 );
} }
    }
}

public class DjUpgradeArray
{
  /// <summary>
  /// Holds the caller's list, stored without a copy.
  /// </summary>
  public readonly List<DjUpgrade> items;

  public DjUpgradeArray(List<DjUpgrade> data)
  {
      items = data;
  }
}

}
