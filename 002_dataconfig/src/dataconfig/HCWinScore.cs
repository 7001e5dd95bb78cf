/*
 * Wraps a pointer to one record with an unsigned field at offset 2 and two signed fields at 6 and
 * 10, each read through GData on every access. HCWinScoreArray holds a list of records.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
public struct HCWinScore
{
    private IntPtr m_dataPtr;

    public HCWinScore(IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    public static HCWinScore Creator(IntPtr dataPtr)
    {
        return new HCWinScore(dataPtr);
    }

    public static HCWinScore DummyObj = default(HCWinScore);
    public static Func<IntPtr, HCWinScore> Ctor = Creator;

    public bool Invalid()
    {
        return m_dataPtr == IntPtr.Zero;
    }

    public uint RankID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }
    public int win
    {
        get
        {
            // ReadSInt32, so negative stored values come back as negative ints rather than large
            // uints.
            return GData.ReadSInt32(m_dataPtr, 6);
        }
    }
    public int loss
    {
        get
        {
            return GData.ReadSInt32(m_dataPtr, 10);
        }
    }

}

public class HCWinScoreArray
{
    public readonly List<HCWinScore> items;
    public HCWinScoreArray(List<HCWinScore> data)
    {
        items = data;
    }
}
} // namespace dataconfig
