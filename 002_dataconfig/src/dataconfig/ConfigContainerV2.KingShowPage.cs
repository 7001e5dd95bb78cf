/*
 * Reads a KingShowPage row through a pointer into config data. Scalar and string fields take byte
 * offsets 2 through 46 in steps of 4. AwardWeapon and RoleclothesID are variable arrays in slots 0
 * and 1. JJCCamera-style arrays like these are built fresh on each access. KingShowPageArray keeps
 * the rows in a list.
 */
namespace dataconfig
{
  using System;
  using System.Collections.Generic;

  public struct KingShowPage
  {
    public static KingShowPage DummyObj;
    public static Func<System.IntPtr, KingShowPage> Ctor = Creator;
    private System.IntPtr m_dataPtr;
    public KingShowPage(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static KingShowPage Creator(System.IntPtr dataPtr) { return new KingShowPage(dataPtr); }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public UInt32 KingType
    {
      get { return GData.ReadUInt32(m_dataPtr, 2); }
    }

    public UInt32 NetPageSelect
    {
      get { return GData.ReadUInt32(m_dataPtr, 6); }
    }

    public UInt32 KingShowPageLocation
    {
      get { return GData.ReadUInt32(m_dataPtr, 10); }
    }

    public string PositionName
    {
      get { return GData.ReadString(m_dataPtr, 14); }
    }

    public UInt32 ConverName
    {
      get { return GData.ReadUInt32(m_dataPtr, 18); }
    }

    public UInt32 AwardDaily
    {
      get { return GData.ReadUInt32(m_dataPtr, 22); }
    }

    public UInt32 AwardSuit
    {
      get { return GData.ReadUInt32(m_dataPtr, 26); }
    }

    public UInt32Array AwardWeapon
    {
      get { UInt32Array ret = default(UInt32Array); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return ret; }
    }

    /// <summary>
    /// Offset 30 directly follows AwardSuit at 26. The AwardWeapon array between them takes no byte
    /// offset.
    /// </summary>
    public UInt32 AwardMount
    {
      get { return GData.ReadUInt32(m_dataPtr, 30); }
    }

    public UInt32 RoleGenderID
    {
      get { return GData.ReadUInt32(m_dataPtr, 34); }
    }

    public UInt32 RoleTypeID
    {
      get { return GData.ReadUInt32(m_dataPtr, 38); }
    }

    /// <summary>
    /// Slot 1, the second array in the row. It is not a byte offset, which is why RoleWeaponID can
    /// still use 42.
    /// </summary>
    public UInt32Array RoleclothesID
    {
      get { UInt32Array ret = default(UInt32Array); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return ret; }
    }

    public UInt32 RoleWeaponID
    {
      get { return GData.ReadUInt32(m_dataPtr, 42); }
    }

    public string RoleActID
    {
      get { return GData.ReadString(m_dataPtr, 46); }
    }

  }

  public class KingShowPageArray
  {
    public readonly List<KingShowPage> items;
    public KingShowPageArray(List<KingShowPage> data) { this.items = data; }
  }

}
