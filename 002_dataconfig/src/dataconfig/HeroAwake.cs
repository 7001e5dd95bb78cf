/*
 * Views one record that mixes fixed unsigned fields with variable-length lists, all read on demand
 * through GData from one stored pointer. Fixed fields use offsets 2 through 42 in steps of 4.
 * HeroRotation, HeroPosition, Attr and SKI use variable attribute indexes 0 to 3, a numbering kept
 * apart from the offsets. The two nested entry types are never built directly: StructArray creates
 * them and passes each its own pointer through Init, after which their offsets restart at 2.
 * HeroAwakeArray wraps a list of records.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
public struct HeroAwake
{
    private IntPtr m_dataPtr;

    public HeroAwake(IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    public static HeroAwake Creator(IntPtr dataPtr)
    {
        return new HeroAwake(dataPtr);
    }

    public static HeroAwake DummyObj = default(HeroAwake);
    public static Func<IntPtr, HeroAwake> Ctor = Creator;

    public bool Invalid()
    {
        return m_dataPtr == IntPtr.Zero;
    }

    public uint ID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }
    public uint HeroID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }
    public uint AwakeLevel
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }
    public uint Star
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 14);
        }
    }
    public uint ResID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 18);
        }
    }
    public uint HeroScale
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 22);
        }
    }
    public Int32Array HeroRotation
    {
        get
        {
            Int32Array result = default(Int32Array);
            // Variable index 0. Each get builds a new Int32Array view over the pointer GData
            // returns.
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return result;
        }
    }
    public Int32Array HeroPosition
    {
        get
        {
            Int32Array result = default(Int32Array);
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
            return result;
        }
    }
    public uint HeroChangeID
    {
        get
        {
            // HeroChangeID resumes the fixed offsets at 26, right after HeroScale at 22, since the
            // two variable fields declared between them take no fixed offset.
            return GData.ReadUInt32(m_dataPtr, 26);
        }
    }
    public uint chipID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 30);
        }
    }
    public uint chipNum
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 34);
        }
    }
    public uint FightNum
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 38);
        }
    }
    public uint SkillEffectIcon
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 42);
        }
    }

    /// <summary>
    /// Entry type for the Attr list. It implements ConfigInit so StructArray can default-create it
    /// and then call Init with the entry's pointer.
    /// </summary>
    public struct InternalType_Attr : ConfigInit
    {
        public static InternalType_Attr DummyObj;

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

        public uint AttrType
        {
            get
            {
                // Offset 2 is relative to this entry's pointer, not to the HeroAwake record's
                // pointer.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        public uint AttrValue
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
    }

    public StructArray<InternalType_Attr> Attr
    {
        get
        {
            StructArray<InternalType_Attr> result = default(StructArray<InternalType_Attr>);
            // Index 2 continues the variable numbering after HeroRotation (0) and HeroPosition
            // (1).
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
            return result;
        }
    }

    /// <summary>
    /// Has the same fields and offsets as HeroBase.InternalType_SKI but is a separate type, so a
    /// list of one is not a list of the other.
    /// </summary>
    public struct InternalType_SKI : ConfigInit
    {
        public static InternalType_SKI DummyObj;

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

        public uint HeroSkillID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        public uint SkillType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
        public uint SkillTipsC
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }
    }

    public StructArray<InternalType_SKI> SKI
    {
        get
        {
            StructArray<InternalType_SKI> result = default(StructArray<InternalType_SKI>);
            // Index 3 is the last variable field in this record.
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
            return result;
        }
    }
}

public class HeroAwakeArray
{
    /// <summary>
    /// Keeps the caller's list reference, not a copy.
    /// </summary>
    public readonly List<HeroAwake> items;
    public HeroAwakeArray(List<HeroAwake> data)
    {
        items = data;
    }
}
} // namespace dataconfig
