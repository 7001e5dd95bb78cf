/*
 * Views the largest record here. Fixed unsigned and string fields are read through GData at
 * offsets 2 through 82. Ten variable-length fields (int, string and unsigned arrays plus two
 * nested entry lists) are addressed by variable attribute indexes 0 through 9. The two numberings
 * advance independently, so the properties interleave them in source order without either sequence
 * skipping a value. Nested entries are created by StructArray and given their pointer through
 * Init, and nothing is cached, so every get rereads the data. HeroBaseArray holds a list of
 * records.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
public struct HeroBase
{
    private IntPtr m_dataPtr;

    public HeroBase(IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    public static HeroBase Creator(IntPtr dataPtr)
    {
        return new HeroBase(dataPtr);
    }

    /// <summary>
    /// default leaves the pointer zero, so Invalid() returns true for DummyObj.
    /// </summary>
    public static HeroBase DummyObj = default(HeroBase);
    public static Func<IntPtr, HeroBase> Ctor = Creator;

    public bool Invalid()
    {
        return m_dataPtr == IntPtr.Zero;
    }

    public uint HeroID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }
    public string Name
    {
        get
        {
            // Strings take slots in the same 4-step offset sequence as numbers, so Name at 6 and
            // Title at 10 come before ResID at 14.
            return GData.ReadString(m_dataPtr, 6);
        }
    }
    public string Title
    {
        get
        {
            return GData.ReadString(m_dataPtr, 10);
        }
    }
    public uint ResID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 14);
        }
    }
    public uint HeroScale
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 18);
        }
    }
    public Int32Array HeroRotation
    {
        get
        {
            Int32Array result = default(Int32Array);
            // Variable index 0. HeroRotation and HeroPosition use indexes 0 and 1 here just as in
            // HeroAwake, each relative to its own record.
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
    public string HeroIcon
    {
        get
        {
            // Fixed offsets resume at 22 after HeroScale at 18; the two variable fields between
            // them take no fixed offset.
            return GData.ReadString(m_dataPtr, 22);
        }
    }
    public string HeroIconEffects
    {
        get
        {
            return GData.ReadString(m_dataPtr, 26);
        }
    }
    public string HeroSkillVideo
    {
        get
        {
            return GData.ReadString(m_dataPtr, 30);
        }
    }
    public Int32Array Special01Effect
    {
        get
        {
            Int32Array result = default(Int32Array);
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
            return result;
        }
    }
    public Int32Array Special02Effect
    {
        get
        {
            Int32Array result = default(Int32Array);
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
            return result;
        }
    }
    public StringArray Special01Voice
    {
        get
        {
            StringArray result = default(StringArray);
            // StringArray view for a list of strings, unlike the single strings read with
            // ReadString.
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
            return result;
        }
    }
    public StringArray Special02Voice
    {
        get
        {
            StringArray result = default(StringArray);
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
            return result;
        }
    }
    public string HeroBGM
    {
        get
        {
            // Offset 34 follows HeroSkillVideo at 30 even though four variable fields (indexes 2
            // to 5) are declared between them.
            return GData.ReadString(m_dataPtr, 34);
        }
    }
    public UInt32Array Gender
    {
        get
        {
            UInt32Array result = default(UInt32Array);
            // Gender is a variable-length unsigned list at index 6, not a single value.
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 6));
            return result;
        }
    }
    public uint ActivateItemID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 38);
        }
    }
    public uint ActivateItemNum
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 42);
        }
    }
    public uint ActivateNum
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 46);
        }
    }
    public uint HeroChangeID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 50);
        }
    }
    public UInt32Array HeroNormalSkill
    {
        get
        {
            UInt32Array result = default(UInt32Array);
            // Index 7. The property shares its name with the HeroNormalSkill type but returns only
            // a UInt32Array view.
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 7));
            return result;
        }
    }

    /// <summary>
    /// Entry type for SkillSKI, with two unsigned fields at offsets 2 and 6 from each entry's own
    /// pointer. ConfigInit lets StructArray create it and call Init.
    /// </summary>
    public struct InternalType_SkillSKI : ConfigInit
    {
        public static InternalType_SkillSKI DummyObj;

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

        public uint SkillPlace
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        public uint SkillID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
    }

    public StructArray<InternalType_SkillSKI> SkillSKI
    {
        get
        {
            StructArray<InternalType_SkillSKI> result = default(StructArray<InternalType_SkillSKI>);
            // Index 8 for SkillSKI; SKI follows at index 9.
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 8));
            return result;
        }
    }

    /// <summary>
    /// Same fields and offsets as HeroAwake.InternalType_SKI, yet a distinct nested type.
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
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 9));
            return result;
        }
    }
    public uint OpenServerLevel
    {
        get
        {
            // Fixed offsets continue at 54 after HeroChangeID at 50; the variable fields at
            // indexes 7 to 9 declared between them take no fixed offset.
            return GData.ReadUInt32(m_dataPtr, 54);
        }
    }
    public uint HeroList
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 58);
        }
    }
    public uint Herorank
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 62);
        }
    }
    public uint Maxclass
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 66);
        }
    }
    public uint MaxAwakeLevel
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 70);
        }
    }
    public uint MaxStar
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 74);
        }
    }
    public uint BackGround
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 78);
        }
    }
    public string CameraAni
    {
        get
        {
            // Last fixed field: 82 = 2 + 20 × 4, the twenty-first fixed slot.
            return GData.ReadString(m_dataPtr, 82);
        }
    }
}

public class HeroBaseArray
{
    /// <summary>
    /// Holds the caller's list reference. readonly blocks reassignment of the field, not changes to
    /// the list.
    /// </summary>
    public readonly List<HeroBase> items;
    public HeroBaseArray(List<HeroBase> data)
    {
        items = data;
    }
}
} // namespace dataconfig
