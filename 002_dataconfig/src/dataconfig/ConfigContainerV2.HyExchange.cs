/*
 * Reads a HyExchange row through a pointer into config data. It has seven unsigned fields and no
 * arrays. The offsets run 2, 6, 10 and on to 26, each four bytes past the one before.
 * HyExchangeArray holds a list of rows.
 */
namespace dataconfig
{
  using System;
  using System.Collections.Generic;

  public struct HyExchange
  {
    public static HyExchange DummyObj;
    public static Func<System.IntPtr, HyExchange> Ctor = Creator;
    private System.IntPtr m_dataPtr;
    public HyExchange(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
    public static HyExchange Creator(System.IntPtr dataPtr) { return new HyExchange(dataPtr); }
    public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
    public UInt32 Key
    {
      get { return GData.ReadUInt32(m_dataPtr, 2); }
    }

    public UInt32 ExchangeCost
    {
      get { return GData.ReadUInt32(m_dataPtr, 6); }
    }

    public UInt32 BuyItemId
    {
      get { return GData.ReadUInt32(m_dataPtr, 10); }
    }

    public UInt32 BuyAmount
    {
      get { return GData.ReadUInt32(m_dataPtr, 14); }
    }

    public UInt32 ItemId
    {
      get { return GData.ReadUInt32(m_dataPtr, 18); }
    }

    public UInt32 Amount
    {
      get { return GData.ReadUInt32(m_dataPtr, 22); }
    }

    /// <summary>
    /// The last field, at offset 2 + 4 × 6 = 26, since it is the seventh scalar.
    /// </summary>
    public UInt32 Frequency
    {
      get { return GData.ReadUInt32(m_dataPtr, 26); }
    }

  }

  public class HyExchangeArray
  {
    public readonly List<HyExchange> items;
    public HyExchangeArray(List<HyExchange> data) { this.items = data; }
  }

}
