/*
 * Reads a HeroTransAnimator row, a number at offset 2 and a string at offset 6, through a pointer
 * into config data. HeroTransAnimatorArray keeps a list of these rows.
 */
namespace dataconfig
{
  using System;
  using System.Collections.Generic;

  public struct HeroTransAnimator
  {
    public static HeroTransAnimator DummyObj;
    public static Func<System.IntPtr, HeroTransAnimator> Ctor = Creator;
    private System.IntPtr m_dataPtr;
    public HeroTransAnimator(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static HeroTransAnimator Creator(System.IntPtr dataPtr) { return new HeroTransAnimator(dataPtr); }
    /// <summary>
    /// DummyObj is a default struct, so its pointer is zero and Invalid returns true for it.
    /// </summary>
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public UInt32 HeroChangeID
    {
      get { return GData.ReadUInt32(m_dataPtr, 2); }
    }

    public string MotionPath
    {
      get { return GData.ReadString(m_dataPtr, 6); }
    }

  }

  public class HeroTransAnimatorArray
  {
    public readonly List<HeroTransAnimator> items;
    public HeroTransAnimatorArray(List<HeroTransAnimator> data) { this.items = data; }
  }

}
