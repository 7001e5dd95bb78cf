/*
 * Reads division rows from a raw data block through a pointer. Every field is fixed-size and is
 * read by GData at a byte offset each time it is accessed. DivisionArray holds the rows.
 */
using System;
using System.Collections.Generic;

namespace dataconfig {

public struct Division {
  private global::System.IntPtr m_dataPtr;

  public Division (IntPtr dataPtr) {
    this.m_dataPtr = dataPtr;
  }
  public static Division Creator (IntPtr dataPtr) {
    return new Division(dataPtr);
  }

  public bool Invalid() {
    return m_dataPtr == System.IntPtr.Zero;
  }
  
  public uint DivisionID { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
  } }
  /// <summary>
  /// Strings take 4 bytes of the fixed area, so the five string fields run from 6 to 22 and
  /// DivisionFame lands at 26.
  /// </summary>
  public string DivisionName { get {
    return GData.ReadString(m_dataPtr, 6 );
  } }
  public string DivisionBigIcon { get {
    return GData.ReadString(m_dataPtr, 10 );
  } }
  public string DivisionSmallIcon { get {
    return GData.ReadString(m_dataPtr, 14 );
  } }
  public string DivisionBasePic { get {
    return GData.ReadString(m_dataPtr, 18 );
  } }
  public string DivisionWordColor { get {
    return GData.ReadString(m_dataPtr, 22 );
  } }
  public uint DivisionFame { get {
    return GData.ReadUInt32(m_dataPtr, 26 );
  } }
  public uint DivisionRewardPreview { get {
    return GData.ReadUInt32(m_dataPtr, 30 );
  } }
  public uint DivisionRewardDropteam { get {
    return GData.ReadUInt32(m_dataPtr, 34 );
  } }
  
  
  /// <summary>
  /// Default instance with a zero pointer, for which Invalid() returns true.
  /// </summary>
  public static Division DummyObj = default(Division);
  public static Func<IntPtr, Division> Ctor = Creator;
}

public class DivisionArray
{
  public readonly List<Division> items;

  public DivisionArray(List<Division> data)
  {
      items = data;
  }
}

}
