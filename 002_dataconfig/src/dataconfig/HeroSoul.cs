/*
 * Views one record of eleven unsigned fields at offsets 2 through 42 and a twelfth at 46, with a
 * nested Attr list at variable attribute index 0, all read on demand through GData from one stored
 * pointer. StructArray default-creates each InternalType_Attr entry and hands it its own pointer
 * through Init, and the entry's offsets restart at 2 relative to that pointer. HeroSoulArray wraps
 * a list of records.
 */
using System;
using System.Collections.Generic;
namespace dataconfig
{
public struct HeroSoul
{
    private IntPtr m_dataPtr;

    public HeroSoul(IntPtr dataPtr)
    {
        m_dataPtr = dataPtr;
    }
    public static HeroSoul Creator(IntPtr dataPtr)
    {
        return new HeroSoul(dataPtr);
    }

    public static HeroSoul DummyObj = default(HeroSoul);
    public static Func<IntPtr, HeroSoul> Ctor = Creator;

    public bool Invalid()
    {
        return m_dataPtr == IntPtr.Zero;
    }

    public uint HeroSoulID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 2);
        }
    }
    public uint HeroSoulType
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 6);
        }
    }
    public uint ID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 10);
        }
    }
    public uint Suit
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 14);
        }
    }
    public uint HeroSoulLevel
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 18);
        }
    }
    public uint LevelZhuan
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 22);
        }
    }
    public uint NextLevelID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 26);
        }
    }
    public uint MaxNumber
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 30);
        }
    }
    public uint ItemID
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 34);
        }
    }
    public uint ItemNum
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 38);
        }
    }
    public uint FightNum
    {
        get
        {
            return GData.ReadUInt32(m_dataPtr, 42);
        }
    }

    /// <summary>
    /// Same layout as HeroAwake.InternalType_Attr, with AttrType at 2 and AttrValue at 6, but a
    /// separate nested type.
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
            // Index 0 is the only variable field in this record.
            result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
            return result;
        }
    }
    public uint CenterSoul
    {
        get
        {
            // CenterSoul follows FightNum at offset 46 even though Attr is declared between them,
            // because the variable field takes no fixed offset.
            return GData.ReadUInt32(m_dataPtr, 46);
        }
    }
}

public class HeroSoulArray
{
    /// <summary>
    /// Keeps the caller's list, not a copy.
    /// </summary>
    public readonly List<HeroSoul> items;
    public HeroSoulArray(List<HeroSoul> data)
    {
        items = data;
    }
}
} // namespace dataconfig
