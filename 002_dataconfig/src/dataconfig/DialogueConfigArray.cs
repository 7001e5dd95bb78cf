/*
 * Reads dialogue configuration rows straight from a raw data block through a pointer, without
 * copying them into managed fields. Each getter calls GData with a byte offset for a fixed-size
 * field, or with an index for a variable-length list, so every access reads the data again. The
 * nested row types for the info and operator lists are filled through Init and handed out inside
 * StructArray views. DialogueConfigArray only holds a list of the row structs.
 */
using System;
using System.Collections.Generic;

namespace dataconfig {

public struct DialogueConfig {
  /// <summary>
  /// This pointer is the struct's only state: where the row's data starts, with zero marking an
  /// empty row.
  /// </summary>
  private global::System.IntPtr m_dataPtr;

  public DialogueConfig (IntPtr dataPtr) {
    this.m_dataPtr = dataPtr;
  }
  public static DialogueConfig Creator (IntPtr dataPtr) {
    return new DialogueConfig(dataPtr);
  }

  /// <summary>
  /// This is true for default(DialogueConfig), such as DummyObj, whose pointer is zero, so callers
  /// can test it before reading fields.
  /// </summary>
  public bool Invalid() {
    return m_dataPtr == System.IntPtr.Zero;
  }
  
  /// <summary>
  /// Fixed fields sit at byte offsets 2, 6 and 10, because each 32-bit value takes 4 bytes and the
  /// next field starts 4 further on.
  /// </summary>
  public uint ID { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
  } }
  public int WhichMode { get {
    return GData.ReadSInt32(m_dataPtr, 6 );
  } }
  public uint fov { get {
    return GData.ReadUInt32(m_dataPtr, 10 );
  } }
  /// <summary>
  /// Variable-length lists are found by their own index, 0 here and 1 for Operatorlist, counted
  /// separately from the byte offsets; each access builds a new view.
  /// </summary>
  public StructArray<InternalType_info_list> info_list {
    get{
      var a = default(StructArray<InternalType_info_list>);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
      return a;
    }
  }
  public StructArray<InternalType_Operatorlist> Operatorlist {
    get{
      var a = default(StructArray<InternalType_Operatorlist>);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 1));
      return a;
    }
  }
  
  
  public static DialogueConfig DummyObj = default(DialogueConfig);
  /// <summary>
  /// This is Creator as a delegate, for code that needs a Func to build rows from a pointer.
  /// </summary>
  public static Func<IntPtr, DialogueConfig> Ctor = Creator;

    /// <summary>
    /// One entry of info_list, with 32-bit fields from offset 2 to 54 in steps of 4 and three
    /// Int32Array lists at indexes 0 to 2 within the entry.
    /// </summary>
    public struct InternalType_info_list : ConfigInit{
public static InternalType_info_list DummyObj;
private IntPtr m_dataPtr;
public  void Init(IntPtr dataPtr){
  m_dataPtr = dataPtr;
}

public bool Invalid() {
  return m_dataPtr == System.IntPtr.Zero;
}
public int npcID { get {
    return GData.ReadSInt32(m_dataPtr, 2 );
} }
public int isRoleTalk { get {
    return GData.ReadSInt32(m_dataPtr, 6 );
} }
public int side { get {
    return GData.ReadSInt32(m_dataPtr, 10 );
} }
public int isRoleSound { get {
    return GData.ReadSInt32(m_dataPtr, 14 );
} }
/// <summary>
/// Strings also take 4 bytes of the fixed area, so soundPath follows at 22.
/// </summary>
public string eventName { get {
    return GData.ReadString(m_dataPtr, 18 );
} }
public string soundPath { get {
    return GData.ReadString(m_dataPtr, 22 );
} }
public int time { get {
    return GData.ReadSInt32(m_dataPtr, 26 );
} }
public int isContinuous { get {
    return GData.ReadSInt32(m_dataPtr, 30 );
} }
public string text { get {
    return GData.ReadString(m_dataPtr, 34 );
} }
public int moodID { get {
    return GData.ReadSInt32(m_dataPtr, 38 );
} }
public int moodtime { get {
    return GData.ReadSInt32(m_dataPtr, 42 );
} }
public int cameraPosID { get {
    return GData.ReadSInt32(m_dataPtr, 46 );
} }
public int focal { get {
    return GData.ReadSInt32(m_dataPtr, 50 );
} }
public int focalLength { get {
    return GData.ReadSInt32(m_dataPtr, 54 );
} }
  public Int32Array childNpcID {
    get{
      var a = default(Int32Array);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
      return a;
    }
  }
  public Int32Array childNpcPosID {
    get{
      var a = default(Int32Array);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 1));
      return a;
    }
  }
  public Int32Array dontNeedNpc {
    get{
      var a = default(Int32Array);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 2));
      return a;
    }
  }
    }
    public struct InternalType_Operatorlist : ConfigInit{
public static InternalType_Operatorlist DummyObj;
private IntPtr m_dataPtr;
public  void Init(IntPtr dataPtr){
  m_dataPtr = dataPtr;
}

public bool Invalid() {
  return m_dataPtr == System.IntPtr.Zero;
}
public uint operatorCode { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
} }
public string Text { get {
    return GData.ReadString(m_dataPtr, 6 );
} }
  public UInt32Array paras {
    get{
      var a = default(UInt32Array);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 0));
      return a;
    }
  }
    }
}

/// <summary>
/// Keeps the list it is given rather than a copy; readonly stops reassignment but not changes to
/// the list.
/// </summary>
public class DialogueConfigArray
{
  public readonly List<DialogueConfig> items;

  public DialogueConfigArray(List<DialogueConfig> data)
  {
      items = data;
  }
}

}
