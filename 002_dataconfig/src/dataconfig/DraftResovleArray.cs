/*
 * Reads rows that map a DraftID to an item ID and count, at byte offsets 2, 6 and 10 of a raw data
 * block reached by pointer. DraftResovleArray holds the rows.
 */
using System;
using System.Collections.Generic;

namespace dataconfig {

public struct DraftResovle {
  private global::System.IntPtr m_dataPtr;

  public DraftResovle (IntPtr dataPtr) {
    this.m_dataPtr = dataPtr;
  }
  public static DraftResovle Creator (IntPtr dataPtr) {
    return new DraftResovle(dataPtr);
  }

  public bool Invalid() {
    return m_dataPtr == System.IntPtr.Zero;
  }
  
  public uint DraftID { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
  } }
  public uint DraftResolveItemID { get {
    return GData.ReadUInt32(m_dataPtr, 6 );
  } }
  public uint DraftResolveItemNum { get {
    return GData.ReadUInt32(m_dataPtr, 10 );
  } }
  
  
  public static DraftResovle DummyObj = default(DraftResovle);
  public static Func<IntPtr, DraftResovle> Ctor = Creator;
}

public class DraftResovleArray
{
  /// <summary>
  /// Holds the same list object the constructor received.
  /// </summary>
  public readonly List<DraftResovle> items;

  public DraftResovleArray(List<DraftResovle> data)
  {
      items = data;
  }
}

}
