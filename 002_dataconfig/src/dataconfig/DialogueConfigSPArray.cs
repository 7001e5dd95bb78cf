/*
 * Reads a variant of the dialogue configuration straight from a raw data block, through a pointer
 * held by each struct. Fixed fields come from GData at byte offsets and lists come from GData by
 * attribute index, and both are read again on every property access. Compared with DialogueConfig,
 * a DialogueTime field at offset 10 shifts fov to 14, and each info entry gains TalkNPC and the
 * TalkNPCPlace list. The nested entry types are set through Init and exposed through StructArray
 * views, and DialogueConfig_spArray holds the row list.
 */
using System;
using System.Collections.Generic;

namespace dataconfig {

public struct DialogueConfig_sp {
  /// <summary>
  /// Marks where this row's data starts; zero means the row is empty, as in DummyObj.
  /// </summary>
  private global::System.IntPtr m_dataPtr;

  public DialogueConfig_sp (IntPtr dataPtr) {
    this.m_dataPtr = dataPtr;
  }
  public static DialogueConfig_sp Creator (IntPtr dataPtr) {
    return new DialogueConfig_sp(dataPtr);
  }

  /// <summary>
  /// Only compares the pointer with zero and does not check the data behind it.
  /// </summary>
  public bool Invalid() {
    return m_dataPtr == System.IntPtr.Zero;
  }
  
  public uint ID { get {
    return GData.ReadUInt32(m_dataPtr, 2 );
  } }
  public int WhichMode { get {
    return GData.ReadSInt32(m_dataPtr, 6 );
  } }
  /// <summary>
  /// Placed at 10, so fov moves to 14, because a new fixed field shifts every later offset by its
  /// size.
  /// </summary>
  public int DialogueTime { get {
    return GData.ReadSInt32(m_dataPtr, 10 );
  } }
  public uint fov { get {
    return GData.ReadUInt32(m_dataPtr, 14 );
  } }
  /// <summary>
  /// List index 0 is independent of the byte offsets, and a fresh StructArray view is built on each
  /// read.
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
  
  
  public static DialogueConfig_sp DummyObj = default(DialogueConfig_sp);
  /// <summary>
  /// Delegate form of Creator, for code that builds rows from a pointer.
  /// </summary>
  public static Func<IntPtr, DialogueConfig_sp> Ctor = Creator;

    /// <summary>
    /// Entry of info_list, with 32-bit fields from 2 to 58 in steps of 4 and lists at indexes 0 to
    /// 3.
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
/// <summary>
/// Follows focalLength at 54, so it sits at 58; its place in the source does not set its offset.
/// </summary>
public int TalkNPC { get {
    return GData.ReadSInt32(m_dataPtr, 58 );
} }
  /// <summary>
  /// Index 3 comes next after dontNeedNpc's 2, even though TalkNPC is declared in between.
  /// </summary>
  public Int32Array TalkNPCPlace {
    get{
      var a = default(Int32Array);
      a.Init (GData.GetVariableAttributePtr(m_dataPtr, 3));
      return a;
    }
  }
    }
    /// <summary>
    /// One Operatorlist entry, with operatorCode at 2, Text at 6 and the paras list at index 0.
    /// </summary>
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
/// Stores the given list as it is, so a null list stays null.
/// </summary>
public class DialogueConfig_spArray
{
  public readonly List<DialogueConfig_sp> items;

  public DialogueConfig_spArray(List<DialogueConfig_sp> data)
  {
      items = data;
  }
}

}
