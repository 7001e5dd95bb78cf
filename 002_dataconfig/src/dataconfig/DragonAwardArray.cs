/*
 * Reads rows keyed by StarNum with Preview and Drop values, three unsigned fields at offsets 2, 6
 * and 10 of data reached through a pointer. DragonAwardArray holds the rows.
 */
using System;
using System.Collections.Generic;

namespace dataconfig {

public struct DragonAward {
  private global::System.IntPtr m_dataPtr;

  public DragonAward (IntPtr dataPtr) {
    this.m_dataPtr = dataPtr;
  }
  public static DragonAward Creator (IntPtr dataPtr) {
    return new DragonAward(dataPtr);
  }

  public bool Invalid() {
    return m_dataPtr == System.IntPtr.Zero;
  }
  
  public uint StarNum { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
  } }
  public uint Preview { get {
    return GData.ReadUInt32(m_dataPtr, 6 );
  } }
  public uint Drop { get {
    return GData.ReadUInt32(m_dataPtr, 10 );
  } }
  
  
  /// <summary>
  /// Zero-pointer default, so Invalid() is true.
  /// </summary>
  public static DragonAward DummyObj = default(DragonAward);
  public static Func<IntPtr, DragonAward> Ctor = Creator;
}

public class DragonAwardArray
{
  public readonly List<DragonAward> items;

  public DragonAwardArray(List<DragonAward> data)
  {
      items = data;
  }
}

}
