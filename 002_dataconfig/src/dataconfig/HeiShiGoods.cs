/*
 * Views one record of nine unsigned fields laid out at offsets 2 through 34 in steps of 4, each
 * fetched through GData from the pointer given at construction. The struct holds nothing but that
 * pointer, so copies of it read the same data. HeiShiGoodsArray keeps a list of the views.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
public struct HeiShiGoods
{
    private IntPtr m_dataPtr;

    public HeiShiGoods(IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    public static HeiShiGoods Creator(IntPtr dataPtr)
    {
        return new HeiShiGoods(dataPtr);
    }

    public static HeiShiGoods DummyObj = default(HeiShiGoods);
    public static Func<IntPtr, HeiShiGoods> Ctor = Creator;

    public bool Invalid()
    {
        return m_dataPtr == IntPtr.Zero;
    }

    public uint Shop_item_id
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }
    public uint Goods_id
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }
    public uint Pool_id
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }
    public uint GoodsNum
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 14);
        }
    }
    public uint Weight
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 18);
        }
    }
    public uint Pay_id
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 22);
        }
    }
    public uint Price
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 26);
        }
    }
    public uint Discount_ID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 30);
        }
    }
    public uint Discard
    {
        get
        {
            // Offset 34 is the ninth field: 2 + 8 × 4.
            return GData.ReadUInt32(m_dataPtr, 34);
        }
    }
}

public class HeiShiGoodsArray
{
    /// <summary>
    /// Holds the list passed in, not a copy of it.
    /// </summary>
    public readonly List<HeiShiGoods> items;
    public HeiShiGoodsArray(List<HeiShiGoods> data)
    {
        items = data;
    }
}
} // namespace dataconfig
