/*
 * Reads one HonorConfig row from config data through a stored pointer. Eighteen scalar and string
 * fields use byte offsets from 2 to 70 in steps of 4, so the last one is 2 + 4 × 17 = 70. Five
 * arrays use variable slots 0 to 4 instead: Property, AttrRatio, UpgradeCondition, BonusOnce and
 * BonusEveryDay. Each array element is a small nested struct that reads its own fields at offsets
 * 2 and 6 from its own pointer. HonorConfigArray holds the rows as a list.
 */
namespace dataconfig
{
  using System;
  using System.Collections.Generic;

  public struct HonorConfig
  {
    public static HonorConfig DummyObj;
    public static Func<System.IntPtr, HonorConfig> Ctor = Creator;
    /// <summary>
    /// The only state this struct has. Copying the struct copies the pointer, so every copy reads
    /// the same data.
    /// </summary>
    private System.IntPtr m_dataPtr;
    public HonorConfig(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static HonorConfig Creator(System.IntPtr dataPtr) { return new HonorConfig(dataPtr); }
    /// <summary>
    /// True only for a zero pointer, as with DummyObj or a default instance. Any other pointer
    /// counts as valid here.
    /// </summary>
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public UInt32 ID
    {
      get { return GData.ReadUInt32(m_dataPtr, 2); }
    }

    public UInt32 Weapon
    {
      get { return GData.ReadUInt32(m_dataPtr, 6); }
    }

    public UInt32 IDNext
    {
      get { return GData.ReadUInt32(m_dataPtr, 10); }
    }

    public UInt32 HonorLV
    {
      get { return GData.ReadUInt32(m_dataPtr, 14); }
    }

    public string Name
    {
      get { return GData.ReadString(m_dataPtr, 18); }
    }

    public UInt32 Level
    {
      get { return GData.ReadUInt32(m_dataPtr, 22); }
    }

    public string color
    {
      get { return GData.ReadString(m_dataPtr, 26); }
    }

    public string Icon_3
    {
      get { return GData.ReadString(m_dataPtr, 30); }
    }

    public string Describe
    {
      get { return GData.ReadString(m_dataPtr, 34); }
    }

    public UInt32 DownValue
    {
      get { return GData.ReadUInt32(m_dataPtr, 38); }
    }

    /// <summary>
    /// Gets variable slot 0. A new wrapper is built and initialised on every access, so keep the
    /// result in a local when looping over it.
    /// </summary>
    public StructArray<InternalType_Property> Property
    {
      get { StructArray<InternalType_Property> ret = default(StructArray<InternalType_Property>); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return ret; }
    }

    public StructArray<InternalType_AttrRatio> AttrRatio
    {
      get { StructArray<InternalType_AttrRatio> ret = default(StructArray<InternalType_AttrRatio>); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return ret; }
    }

    /// <summary>
    /// Offset 42 follows DownValue at 38 directly. The Property and AttrRatio arrays declared in
    /// between do not move the byte offsets.
    /// </summary>
    public UInt32 NeedItem
    {
      get { return GData.ReadUInt32(m_dataPtr, 42); }
    }

    public UInt32 NeedNum
    {
      get { return GData.ReadUInt32(m_dataPtr, 46); }
    }

    public UInt32 PromoteFighting
    {
      get { return GData.ReadUInt32(m_dataPtr, 50); }
    }

    public string Picname
    {
      get { return GData.ReadString(m_dataPtr, 54); }
    }

    public UInt32 Notice
    {
      get { return GData.ReadUInt32(m_dataPtr, 58); }
    }

    public UInt32 QuaID
    {
      get { return GData.ReadUInt32(m_dataPtr, 62); }
    }

    public UInt32 LevelZhuan
    {
      get { return GData.ReadUInt32(m_dataPtr, 66); }
    }

    public UInt32 LevelQiang
    {
      get { return GData.ReadUInt32(m_dataPtr, 70); }
    }

    /// <summary>
    /// Slot 2 comes after the slots of Property (0) and AttrRatio (1). BonusOnce and BonusEveryDay
    /// follow at 3 and 4.
    /// </summary>
    public StructArray<InternalType_UpgradeCondition> UpgradeCondition
    {
      get { StructArray<InternalType_UpgradeCondition> ret = default(StructArray<InternalType_UpgradeCondition>); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return ret; }
    }

    public StructArray<InternalType_BonusOnce> BonusOnce
    {
      get { StructArray<InternalType_BonusOnce> ret = default(StructArray<InternalType_BonusOnce>); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 3)); return ret; }
    }

    public StructArray<InternalType_BonusEveryDay> BonusEveryDay
    {
      get { StructArray<InternalType_BonusEveryDay> ret = default(StructArray<InternalType_BonusEveryDay>); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 4)); return ret; }
    }

    /// <summary>
    /// Two numbers per element, at offsets 2 and 6 from the element pointer.
    /// InternalType_AttrRatio, InternalType_BonusOnce and InternalType_BonusEveryDay share this
    /// same shape.
    /// </summary>
    public struct InternalType_Property : ConfigInit
    {
      public static InternalType_Property DummyObj;
      private System.IntPtr m_dataPtr;
      public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
      public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
      public UInt32 Type
      {
        get { return GData.ReadUInt32(m_dataPtr, 2); }
      }

      public UInt32 Value
      {
        get { return GData.ReadUInt32(m_dataPtr, 6); }
      }

    }

    public struct InternalType_AttrRatio : ConfigInit
    {
      public static InternalType_AttrRatio DummyObj;
      private System.IntPtr m_dataPtr;
      public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
      public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
      public UInt32 Key
      {
        get { return GData.ReadUInt32(m_dataPtr, 2); }
      }

      public UInt32 Value
      {
        get { return GData.ReadUInt32(m_dataPtr, 6); }
      }

    }

    /// <summary>
    /// The only element type here with a single field, read at offset 2.
    /// </summary>
    public struct InternalType_UpgradeCondition : ConfigInit
    {
      public static InternalType_UpgradeCondition DummyObj;
      private System.IntPtr m_dataPtr;
      public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
      public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
      public UInt32 EventID
      {
        get { return GData.ReadUInt32(m_dataPtr, 2); }
      }

    }

    public struct InternalType_BonusOnce : ConfigInit
    {
      public static InternalType_BonusOnce DummyObj;
      private System.IntPtr m_dataPtr;
      public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
      public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
      public UInt32 ItemID
      {
        get { return GData.ReadUInt32(m_dataPtr, 2); }
      }

      public UInt32 Num
      {
        get { return GData.ReadUInt32(m_dataPtr, 6); }
      }

    }

    public struct InternalType_BonusEveryDay : ConfigInit
    {
      public static InternalType_BonusEveryDay DummyObj;
      private System.IntPtr m_dataPtr;
      public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
      public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
      public UInt32 ItemID
      {
        get { return GData.ReadUInt32(m_dataPtr, 2); }
      }

      public UInt32 Num
      {
        get { return GData.ReadUInt32(m_dataPtr, 6); }
      }

    }

  }

  /// <summary>
  /// Stores the given list reference as is, so later changes to that list show through items.
  /// </summary>
  public class HonorConfigArray
  {
    public readonly List<HonorConfig> items;
    public HonorConfigArray(List<HonorConfig> data) { this.items = data; }
  }

}
