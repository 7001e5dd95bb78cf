/*
 * Reads paired-action rows from a raw data block through a pointer, with fixed fields read at byte
 * offsets and an ActionData list of nested entries. Each ActionData entry carries four lists of
 * its own, fetched at indexes 0 to 3: model IDs, animators, run motions and stand motions.
 */
using System;
using System.Collections.Generic;

namespace dataconfig {

public struct DoubleAction {
  private global::System.IntPtr m_dataPtr;

  public DoubleAction (IntPtr dataPtr) {
    this.m_dataPtr = dataPtr;
  }
  public static DoubleAction Creator (IntPtr dataPtr) {
    return new DoubleAction(dataPtr);
  }

  public bool Invalid() {
    return m_dataPtr == System.IntPtr.Zero;
  }
  
  public uint ID { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
  } }
  /// <summary>
  /// A bool takes a single byte here, so ActionName starts at 7 rather than 10, Invite follows at
  /// 11 and Talk at 15.
  /// </summary>
  public bool CanMove { get {
    return GData.ReadBool(m_dataPtr, 6 );
  } }
  public string ActionName { get {
    return GData.ReadString(m_dataPtr, 7 );
  } }
  public string Invite { get {
    return GData.ReadString(m_dataPtr, 11 );
  } }
  public uint Talk { get {
    return GData.ReadUInt32(m_dataPtr, 15 );
  } }
  public StructArray<InternalType_ActionData> ActionData {
    get{
      var a = default(StructArray<InternalType_ActionData>);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
      return a;
    }
  }
  
  
  public static DoubleAction DummyObj = default(DoubleAction);
  public static Func<IntPtr, DoubleAction> Ctor = Creator;

    /// <summary>
    /// Has no fixed fields; all of its data is reached through its four list indexes.
    /// </summary>
    public struct InternalType_ActionData : ConfigInit{
public static InternalType_ActionData DummyObj;
private IntPtr m_dataPtr;
public  void Init(IntPtr dataPtr){
  m_dataPtr = dataPtr;
}

public bool Invalid() {
  return m_dataPtr == System.IntPtr.Zero;
}
  public UInt32Array ModelID {
    get{
      var a = default(UInt32Array);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
      return a;
    }
  }
  public StringArray Animator {
    get{
      var a = default(StringArray);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 1));
      return a;
    }
  }
  public StringArray RunMotion {
    get{
      var a = default(StringArray);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 2));
      return a;
    }
  }
  public StringArray StandMotion {
    get{
      var a = default(StringArray);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 3));
      return a;
    }
  }
    }
}

/// <summary>
/// Holds the row list as it was given.
/// </summary>
public class DoubleActionArray
{
  public readonly List<DoubleAction> items;

  public DoubleActionArray(List<DoubleAction> data)
  {
      items = data;
  }
}

}
