/*
 * Reads an IDSet row through a pointer into config data: id at offset 2, type at offset 6, and a
 * variable-length list of numbers. IDSetArray keeps the rows in a list.
 */
namespace dataconfig
{
  using System;
  using System.Collections.Generic;

  public struct IDSet
  {
    public static IDSet DummyObj;
    public static Func<System.IntPtr, IDSet> Ctor = Creator;
    private System.IntPtr m_dataPtr;
    public IDSet(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static IDSet Creator(System.IntPtr dataPtr) { return new IDSet(dataPtr); }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public UInt32 id
    {
      get { return GData.ReadUInt32(m_dataPtr, 2); }
    }

    public UInt32 type
    {
      get { return GData.ReadUInt32(m_dataPtr, 6); }
    }

    /// <summary>
    /// Variable slot 0, the only array in this row. A new UInt32Array is initialised on every read.
    /// </summary>
    public UInt32Array set
    {
      get { UInt32Array ret = default(UInt32Array); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return ret; }
    }

  }

  public class IDSetArray
  {
    public readonly List<IDSet> items;
    public IDSetArray(List<IDSet> data) { this.items = data; }
  }

}
