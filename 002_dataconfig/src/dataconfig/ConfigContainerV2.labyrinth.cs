/*
 * Reads a labyrinth row through a pointer into config data. Nine unsigned fields sit at byte
 * offsets 2 to 34. Seven arrays occupy variable slots 0 to 6, and two of them, BossPosition and
 * BossAngle, are signed Int32Array. Each property reads the data fresh on every call.
 * labyrinthArray keeps the rows in a list.
 */
namespace dataconfig
{
  using System;
  using System.Collections.Generic;

  public struct labyrinth
  {
    public static labyrinth DummyObj;
    public static Func<System.IntPtr, labyrinth> Ctor = Creator;
    private System.IntPtr m_dataPtr;
    public labyrinth(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static labyrinth Creator(System.IntPtr dataPtr) { return new labyrinth(dataPtr); }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public UInt32 Num
    {
      get { return GData.ReadUInt32(m_dataPtr, 2); }
    }

    public UInt32 LevelFloorId
    {
      get { return GData.ReadUInt32(m_dataPtr, 6); }
    }

    public UInt32 Id
    {
      get { return GData.ReadUInt32(m_dataPtr, 10); }
    }

    public UInt32 MazeAttribute
    {
      get { return GData.ReadUInt32(m_dataPtr, 14); }
    }

    public UInt32 LevelID
    {
      get { return GData.ReadUInt32(m_dataPtr, 18); }
    }

    public UInt32Array BossID
    {
      get { UInt32Array ret = default(UInt32Array); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return ret; }
    }

    /// <summary>
    /// Unlike the unsigned arrays around it, this one is read as Int32Array, so negative values
    /// come through as they are.
    /// </summary>
    public Int32Array BossPosition
    {
      get { Int32Array ret = default(Int32Array); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return ret; }
    }

    public Int32Array BossAngle
    {
      get { Int32Array ret = default(Int32Array); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return ret; }
    }

    /// <summary>
    /// Offset 22 comes right after LevelID at 18. The three Boss arrays in between use slots 0 to
    /// 2, not byte offsets.
    /// </summary>
    public UInt32 BossScale
    {
      get { return GData.ReadUInt32(m_dataPtr, 22); }
    }

    public UInt32 EventType
    {
      get { return GData.ReadUInt32(m_dataPtr, 26); }
    }

    public UInt32 Bonus
    {
      get { return GData.ReadUInt32(m_dataPtr, 30); }
    }

    public UInt32 BonuC
    {
      get { return GData.ReadUInt32(m_dataPtr, 34); }
    }

    public UInt32Array Recommend
    {
      get { UInt32Array ret = default(UInt32Array); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 3)); return ret; }
    }

    public UInt32Array OpenId
    {
      get { UInt32Array ret = default(UInt32Array); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 4)); return ret; }
    }

    public UInt32Array HouseId
    {
      get { UInt32Array ret = default(UInt32Array); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 5)); return ret; }
    }

    /// <summary>
    /// Slot 6, the last of the seven arrays. HouseId sits next to it in slot 5, and this code does
    /// not check that the two have the same length.
    /// </summary>
    public UInt32Array HouseIdNum
    {
      get { UInt32Array ret = default(UInt32Array); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 6)); return ret; }
    }

  }

  public class labyrinthArray
  {
    public readonly List<labyrinth> items;
    public labyrinthArray(List<labyrinth> data) { this.items = data; }
  }

}
