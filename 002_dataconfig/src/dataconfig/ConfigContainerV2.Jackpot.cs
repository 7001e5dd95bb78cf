/*
 * Reads a Jackpot row through a pointer into config data. It has five unsigned fields at offsets
 * 2, 6, 10, 14 and 18, and no arrays. JackpotArray holds the rows as a list.
 */
namespace dataconfig
{
  using System;
  using System.Collections.Generic;

  public struct Jackpot
  {
    public static Jackpot DummyObj;
    public static Func<System.IntPtr, Jackpot> Ctor = Creator;
    private System.IntPtr m_dataPtr;
    public Jackpot(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static Jackpot Creator(System.IntPtr dataPtr) { return new Jackpot(dataPtr); }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public UInt32 ID
    {
      get { return GData.ReadUInt32(m_dataPtr, 2); }
    }

    public UInt32 HorseID
    {
      get { return GData.ReadUInt32(m_dataPtr, 6); }
    }

    public UInt32 CornerMark
    {
      get { return GData.ReadUInt32(m_dataPtr, 10); }
    }

    public UInt32 LuckyNum
    {
      get { return GData.ReadUInt32(m_dataPtr, 14); }
    }

    public UInt32 ClearLucky
    {
      get { return GData.ReadUInt32(m_dataPtr, 18); }
    }

  }

  /// <summary>
  /// Keeps the caller's list itself, not a copy. Only the reference is readonly, so rows can still
  /// be added or removed.
  /// </summary>
  public class JackpotArray
  {
    public readonly List<Jackpot> items;
    public JackpotArray(List<Jackpot> data) { this.items = data; }
  }

}
