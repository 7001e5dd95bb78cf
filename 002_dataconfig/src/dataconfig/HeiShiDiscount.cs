/*
 * Views one record holding an unsigned field at offset 2 and two variable-length unsigned arrays,
 * which are addressed not by offset but by variable attribute indexes 0 and 1. Each array property
 * builds a fresh UInt32Array and initialises it with the pointer GData returns.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
public struct HeiShiDiscount
{
    private IntPtr m_dataPtr;

    public HeiShiDiscount(IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    public static HeiShiDiscount Creator(IntPtr dataPtr)
    {
        return new HeiShiDiscount(dataPtr);
    }

    public static HeiShiDiscount DummyObj = default(HeiShiDiscount);
    public static Func<IntPtr, HeiShiDiscount> Ctor = Creator;

    public bool Invalid()
    {
        return m_dataPtr == IntPtr.Zero;
    }

    public uint DiscountID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }
    public UInt32Array Discount
    {
        get
        {
            UInt32Array result = default(UInt32Array);
            // Index 0 counts variable fields separately from the fixed offsets, so adding a fixed
            // field does not shift it.
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return result;
        }
    }
    public UInt32Array Probability
    {
        get
        {
            UInt32Array result = default(UInt32Array);
            // Index 1 is the second variable-length field; swapping 0 and 1 would swap the two
            // arrays.
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
            return result;
        }
    }
}

public class HeiShiDiscountArray
{
    public readonly List<HeiShiDiscount> items;
    public HeiShiDiscountArray(List<HeiShiDiscount> data)
    {
        items = data;
    }
}
} // namespace dataconfig
