/*
 * Reads one HeroUpgrade row from config data through a stored pointer. Five scalar fields sit at
 * byte offsets 2, 6, 10, 14 and 18. The two nested struct arrays come from variable slots 0 and 1,
 * and each element reads its own fields relative to its own pointer. HeroUpgradeArray only keeps
 * the list it is handed.
 */
namespace dataconfig
{
  using System;
  using System.Collections.Generic;

  public struct HeroUpgrade
  {
    public static HeroUpgrade DummyObj;
    public static Func<System.IntPtr, HeroUpgrade> Ctor = Creator;
    private System.IntPtr m_dataPtr;
    public HeroUpgrade(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static HeroUpgrade Creator(System.IntPtr dataPtr) { return new HeroUpgrade(dataPtr); }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public UInt32 ID
    {
      get { return GData.ReadUInt32(m_dataPtr, 2); }
    }

    public UInt32 HeroID
    {
      get { return GData.ReadUInt32(m_dataPtr, 6); }
    }

    public UInt32 HeroClass
    {
      get { return GData.ReadUInt32(m_dataPtr, 10); }
    }

    public UInt32 HeroClassExp
    {
      get { return GData.ReadUInt32(m_dataPtr, 14); }
    }

    /// <summary>
    /// Each call builds a fresh default StructArray and points it, via Init, at variable slot 0.
    /// Nothing is kept between calls.
    /// </summary>
    public StructArray<InternalType_ItemAttr> ItemAttr
    {
      get { StructArray<InternalType_ItemAttr> ret = default(StructArray<InternalType_ItemAttr>); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return ret; }
    }

    public StructArray<InternalType_Attr> Attr
    {
      get { StructArray<InternalType_Attr> ret = default(StructArray<InternalType_Attr>); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return ret; }
    }

    /// <summary>
    /// Sits at 18, right after HeroClassExp at 14. The two arrays before it are addressed by slot
    /// index, not by byte offset, so they take no room in the offset sequence.
    /// </summary>
    public UInt32 FightNum
    {
      get { return GData.ReadUInt32(m_dataPtr, 18); }
    }

    /// <summary>
    /// Element types implement ConfigInit and set their pointer through Init, unlike the outer row,
    /// which takes it in a constructor.
    /// </summary>
    public struct InternalType_ItemAttr : ConfigInit
    {
      public static InternalType_ItemAttr DummyObj;
      private System.IntPtr m_dataPtr;
      public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
      public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
      public UInt32 ItemID
      {
        get { return GData.ReadUInt32(m_dataPtr, 2); }
      }

      public UInt32 ItemExp
      {
        get { return GData.ReadUInt32(m_dataPtr, 6); }
      }

    }

    public struct InternalType_Attr : ConfigInit
    {
      public static InternalType_Attr DummyObj;
      private System.IntPtr m_dataPtr;
      public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
      public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
      public UInt32 AttrType
      {
        get { return GData.ReadUInt32(m_dataPtr, 2); }
      }

      public UInt32 AttrValue
      {
        get { return GData.ReadUInt32(m_dataPtr, 6); }
      }

    }

  }

  public class HeroUpgradeArray
  {
    public readonly List<HeroUpgrade> items;
    public HeroUpgradeArray(List<HeroUpgrade> data) { this.items = data; }
  }

}
