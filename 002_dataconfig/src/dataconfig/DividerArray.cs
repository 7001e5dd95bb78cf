/*
 * Reads per-career rows from a raw data block through a pointer: CareerID and LearningOrder at
 * offsets 2 and 6, plus three lists of unsigned values. PlanA, PlanB and PlanC are fetched at list
 * indexes 0, 1 and 2, each as a fresh UInt32Array view. DividerArray holds the rows.
 */
using System;
using System.Collections.Generic;

namespace dataconfig {

public struct Divider {
  private global::System.IntPtr m_dataPtr;

  public Divider (IntPtr dataPtr) {
    this.m_dataPtr = dataPtr;
  }
  public static Divider Creator (IntPtr dataPtr) {
    return new Divider(dataPtr);
  }

  public bool Invalid() {
    return m_dataPtr == System.IntPtr.Zero;
  }
  
  public uint CareerID { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
  } }
  public uint LearningOrder { get {
    return GData.ReadUInt32(m_dataPtr, 6 );
  } }
  public UInt32Array PlanA {
    get{
      var a = default(UInt32Array);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
      return a;
    }
  }
  public UInt32Array PlanB {
    get{
      var a = default(UInt32Array);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 1));
      return a;
    }
  }
  public UInt32Array PlanC {
    get{
      var a = default(UInt32Array);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 2));
      return a;
    }
  }
  
  
  /// <summary>
  /// This default value has a zero pointer, so its Invalid() returns true.
  /// </summary>
  public static Divider DummyObj = default(Divider);
  public static Func<IntPtr, Divider> Ctor = Creator;
}

public class DividerArray
{
  public readonly List<Divider> items;

  public DividerArray(List<Divider> data)
  {
      items = data;
  }
}

}
