/*
 * Wraps a pointer to a HomeReward row that exposes no fields. It can only be built through Ctor or
 * Creator, checked with Invalid, or gathered into HomeRewardArray.
 */
namespace dataconfig
{
  using System;
  using System.Collections.Generic;

  public struct HomeReward
  {
    public static HomeReward DummyObj;
    public static Func<System.IntPtr, HomeReward> Ctor = Creator;
    private System.IntPtr m_dataPtr;
    public HomeReward(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static HomeReward Creator(System.IntPtr dataPtr) { return new HomeReward(dataPtr); }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
  }

  public class HomeRewardArray
  {
    public readonly List<HomeReward> items;
    public HomeRewardArray(List<HomeReward> data) { this.items = data; }
  }

}
