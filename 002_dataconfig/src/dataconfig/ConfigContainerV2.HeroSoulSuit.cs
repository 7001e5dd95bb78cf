/*
 * Reads one HeroSoulSuit row straight from a block of config data through a stored pointer, and
 * HeroSoulSuitArray holds a list of such rows. GData fetches scalar and string fields at byte
 * offsets that start at 2 and step by 4. The two arrays are fetched by a separate slot index, 0
 * and 1, so the byte offsets simply continue from 10 to 14 past HeroSoulID.
 */
namespace dataconfig
{
  using System;
  using System.Collections.Generic;

  public struct HeroSoulSuit
  {
    public static HeroSoulSuit DummyObj;
    public static Func<System.IntPtr, HeroSoulSuit> Ctor = Creator;
    /// <summary>
    /// Nothing is cached. Every property reads through this pointer on each call, so all access
    /// depends on the memory it points at.
    /// </summary>
    private System.IntPtr m_dataPtr;
    public HeroSoulSuit(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static HeroSoulSuit Creator(System.IntPtr dataPtr) { return new HeroSoulSuit(dataPtr); }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public UInt32 ID
    {
      get { return GData.ReadUInt32(m_dataPtr, 2); }
    }

    public UInt32 SuitID
    {
      get { return GData.ReadUInt32(m_dataPtr, 6); }
    }

    public string SuitName
    {
      get { return GData.ReadString(m_dataPtr, 10); }
    }

    public UInt32Array HeroSoulID
    {
      get { UInt32Array ret = default(UInt32Array); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return ret; }
    }

    public UInt32 SuitLevel
    {
      get { return GData.ReadUInt32(m_dataPtr, 14); }
    }

    public StructArray<InternalType_Attr> Attr
    {
      get { StructArray<InternalType_Attr> ret = default(StructArray<InternalType_Attr>); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return ret; }
    }

    /// <summary>
    /// Element of the Attr array. It is filled by Init rather than by a constructor, and its
    /// offsets 2 to 14 count from the element's own pointer, not from the suit row's pointer.
    /// </summary>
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

      public UInt32 SoulLevel
      {
        get { return GData.ReadUInt32(m_dataPtr, 10); }
      }

      public string SuitTDesc
      {
        get { return GData.ReadString(m_dataPtr, 14); }
      }

    }

  }

  public class HeroSoulSuitArray
  {
    public readonly List<HeroSoulSuit> items;
    public HeroSoulSuitArray(List<HeroSoulSuit> data) { this.items = data; }
  }

}
