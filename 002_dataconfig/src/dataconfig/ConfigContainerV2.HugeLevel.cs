/*
 * Reads a HugeLevel row through a pointer into config data: two numbers at offsets 2 and 6 and a
 * string at offset 10. HugeLevelArray keeps these rows in a list.
 */
namespace dataconfig
{
  using System;
  using System.Collections.Generic;

  public struct HugeLevel
  {
    public static HugeLevel DummyObj;
    public static Func<System.IntPtr, HugeLevel> Ctor = Creator;
    private System.IntPtr m_dataPtr;
    public HugeLevel(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static HugeLevel Creator(System.IntPtr dataPtr) { return new HugeLevel(dataPtr); }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public UInt32 HugelayeredID
    {
      get { return GData.ReadUInt32(m_dataPtr, 2); }
    }

    public UInt32 UnlockHugeLevel
    {
      get { return GData.ReadUInt32(m_dataPtr, 6); }
    }

    public string LevelName
    {
      get { return GData.ReadString(m_dataPtr, 10); }
    }

  }

  public class HugeLevelArray
  {
    public readonly List<HugeLevel> items;
    public HugeLevelArray(List<HugeLevel> data) { this.items = data; }
  }

}
