/*
 * Reads a KingShowPageTab row through a pointer into config data. Five unsigned fields sit at
 * offsets 2 to 18. Items is an array of nested elements in slot 0, and each element carries its
 * own Position array.
 */
namespace dataconfig
{
  using System;
  using System.Collections.Generic;

  public struct KingShowPageTab
  {
    public static KingShowPageTab DummyObj;
    public static Func<System.IntPtr, KingShowPageTab> Ctor = Creator;
    private System.IntPtr m_dataPtr;
    public KingShowPageTab(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static KingShowPageTab Creator(System.IntPtr dataPtr) { return new KingShowPageTab(dataPtr); }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public UInt32 KingType
    {
      get { return GData.ReadUInt32(m_dataPtr, 2); }
    }

    public UInt32 NetPageSelect
    {
      get { return GData.ReadUInt32(m_dataPtr, 6); }
    }

    public UInt32 Head
    {
      get { return GData.ReadUInt32(m_dataPtr, 10); }
    }

    public UInt32 ShowUp
    {
      get { return GData.ReadUInt32(m_dataPtr, 14); }
    }

    public StructArray<InternalType_Items> Items
    {
      get { StructArray<InternalType_Items> ret = default(StructArray<InternalType_Items>); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return ret; }
    }

    public UInt32 DailyRewardShow
    {
      get { return GData.ReadUInt32(m_dataPtr, 18); }
    }

    /// <summary>
    /// Elements reach their data in two steps. The row's slot 0 gives the element pointers, and
    /// each element's own slot 0 then gives its Position numbers.
    /// </summary>
    public struct InternalType_Items : ConfigInit
    {
      public static InternalType_Items DummyObj;
      private System.IntPtr m_dataPtr;
      public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
      public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
      /// <summary>
      /// The slot index 0 is relative to this element's pointer, so it does not clash with the
      /// row's Items slot 0.
      /// </summary>
      public UInt32Array Position
      {
        get { UInt32Array ret = default(UInt32Array); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return ret; }
      }

    }

  }

  public class KingShowPageTabArray
  {
    public readonly List<KingShowPageTab> items;
    public KingShowPageTabArray(List<KingShowPageTab> data) { this.items = data; }
  }

}
