/*
 * Reads a JJCCamera row through a pointer into config data. levelID is a fixed number at offset 2.
 * Positon and Rotation are variable-length number arrays in slots 0 and 1. JJCCameraArray keeps a
 * list of these rows.
 */
namespace dataconfig
{
  using System;
  using System.Collections.Generic;

  public struct JJCCamera
  {
    public static JJCCamera DummyObj;
    public static Func<System.IntPtr, JJCCamera> Ctor = Creator;
    private System.IntPtr m_dataPtr;
    public JJCCamera(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static JJCCamera Creator(System.IntPtr dataPtr) { return new JJCCamera(dataPtr); }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public UInt32 levelID
    {
      get { return GData.ReadUInt32(m_dataPtr, 2); }
    }

    public UInt32Array Positon
    {
      get { UInt32Array ret = default(UInt32Array); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return ret; }
    }

    /// <summary>
    /// Slot 1, separate from Positon's slot 0. Each array is read independently, and this code does
    /// not tie their lengths together.
    /// </summary>
    public UInt32Array Rotation
    {
      get { UInt32Array ret = default(UInt32Array); ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return ret; }
    }

  }

  public class JJCCameraArray
  {
    public readonly List<JJCCamera> items;
    public JJCCameraArray(List<JJCCamera> data) { this.items = data; }
  }

}
