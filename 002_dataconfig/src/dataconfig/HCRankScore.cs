/*
 * Reads one record with a fixed unsigned field at offset 2 and a variable-length list of nested
 * entries, all through GData against a single stored pointer. The nested InternalType_Parameter
 * entries are produced by StructArray, which hands each entry its pointer via Init because the
 * type has no constructor taking one. HCRankScoreArray just holds a list of records.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
public struct HCRankScore
{
    private IntPtr m_dataPtr;

    public HCRankScore(IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    public static HCRankScore Creator(IntPtr dataPtr)
    {
        return new HCRankScore(dataPtr);
    }

    public static HCRankScore DummyObj = default(HCRankScore);
    public static Func<IntPtr, HCRankScore> Ctor = Creator;

    public bool Invalid()
    {
        return m_dataPtr == IntPtr.Zero;
    }

    public uint Ranking
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }

    /// <summary>
    /// Implements ConfigInit so StructArray can create it with default and then call Init. Its
    /// offsets start again at 2, relative to the entry's own pointer.
    /// </summary>
    public struct InternalType_Parameter : ConfigInit
    {
        public static InternalType_Parameter DummyObj;

#pragma warning disable 649
        private IntPtr m_dataPtr;
#pragma warning restore 649

        public void Init(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }

        public int rank
        {
            get
            {
                // Signed read, unlike the parent record's unsigned Ranking.
                return GData.ReadSInt32(m_dataPtr, 2);
            }
        }
    }

    public StructArray<InternalType_Parameter> Parameter
    {
        get
        {
            StructArray<InternalType_Parameter> result = default(StructArray<InternalType_Parameter>);
            // Variable attribute index 0 is the first variable-length field. A new StructArray
            // view is built on each get.
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return result;
        }
    }
}

public class HCRankScoreArray
{
    public readonly List<HCRankScore> items;
    public HCRankScoreArray(List<HCRankScore> data)
    {
        items = data;
    }
}
} // namespace dataconfig
