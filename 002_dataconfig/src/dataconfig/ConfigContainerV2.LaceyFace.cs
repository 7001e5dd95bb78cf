/*
 * Reads a LaceyFace row through a pointer into config data: a number at offset 2 and strings at
 * offsets 6 and 10. LaceyFaceArray holds the rows as a list.
 */
namespace dataconfig
{
  using System;
  using System.Collections.Generic;

  public struct LaceyFace
  {
    public static LaceyFace DummyObj;
    public static Func<System.IntPtr, LaceyFace> Ctor = Creator;
    private System.IntPtr m_dataPtr;
    public LaceyFace(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static LaceyFace Creator(System.IntPtr dataPtr) { return new LaceyFace(dataPtr); }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public UInt32 ID
    {
      get { return GData.ReadUInt32(m_dataPtr, 2); }
    }

    public string LaceyIcon
    {
      get { return GData.ReadString(m_dataPtr, 6); }
    }

    public string LaceyName
    {
      get { return GData.ReadString(m_dataPtr, 10); }
    }

  }

  public class LaceyFaceArray
  {
    public readonly List<LaceyFace> items;
    public LaceyFaceArray(List<LaceyFace> data) { this.items = data; }
  }

}
