/*
 * Reads a ring_instal row from unmanaged memory through a stored pointer. The row mixes unsigned,
 * signed and string fields with two variable-length lists: the signed Pos values and the Attr
 * entries. Nothing is cached, so every property call goes back to GData. Creator, Ctor and Invalid
 * follow the same pointer-wrapping pattern as the other rows in these files.
 */
using System.Collections.Generic;
using System;

namespace dataconfig
{
    public struct ring_instal
    {
        /// <summary>
        /// Attr list entry, with AttrType and AttrValue at offsets 2 and 6 from the entry pointer
        /// set through Init.
        /// </summary>
        public struct InternalType_Attr : ConfigInit
        {
            public static InternalType_Attr DummyObj;
            public uint AttrType { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            public uint AttrValue { get { return GData.ReadUInt32(m_dataPtr, 6); } }
            IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
        };

        public ring_instal(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ring_instal Creator(IntPtr dataPtr)
        {
            return new ring_instal(dataPtr);
        }

        IntPtr m_dataPtr;

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        /// <summary>
        /// Strings take 4-byte slots like the integers, so Name at 6 is followed by LevelRange at
        /// 10.
        /// </summary>
        public string Name { get { return GData.ReadString(m_dataPtr, 6); } }
        public uint LevelRange { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        public string SourceDESC { get { return GData.ReadString(m_dataPtr, 14); } }
        public uint QuaID { get { return GData.ReadUInt32(m_dataPtr, 18); } }
        public string Atlas { get { return GData.ReadString(m_dataPtr, 22); } }
        public string Icon { get { return GData.ReadString(m_dataPtr, 26); } }
        public string EffectPath { get { return GData.ReadString(m_dataPtr, 30); } }
        public string EffectPath2 { get { return GData.ReadString(m_dataPtr, 34); } }
        public string ModelAtlasPath { get { return GData.ReadString(m_dataPtr, 38); } }
        public string ModelAtlas { get { return GData.ReadString(m_dataPtr, 42); } }
        /// <summary>
        /// Pos is a signed Int32Array from variable-attribute index 0. It takes no fixed slot, so
        /// Scal sits at 46, right after ModelAtlas at 42.
        /// </summary>
        public Int32Array Pos { get { Int32Array temp = new Int32Array(); temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return temp; } }
        /// <summary>
        /// Read with ReadSInt32, so unlike the neighbouring fields it can be negative.
        /// </summary>
        public int Scal { get { return GData.ReadSInt32(m_dataPtr, 46); } }
        public uint SeasonID { get { return GData.ReadUInt32(m_dataPtr, 50); } }
        public uint MaxLevel { get { return GData.ReadUInt32(m_dataPtr, 54); } }
        /// <summary>
        /// Index 1, the second variable-length list. FightValue then resumes the fixed layout at
        /// 58.
        /// </summary>
        public StructArray<InternalType_Attr> Attr { get { StructArray<InternalType_Attr> temp = new StructArray<InternalType_Attr>(); temp.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return temp; } }
        public uint FightValue { get { return GData.ReadUInt32(m_dataPtr, 58); } }
        public static ring_instal DummyObj = new ring_instal();
        /// <summary>
        /// Delegate form of Creator for code that builds rows through a Func&lt;IntPtr,
        /// ring_instal&gt;.
        /// </summary>
        public static Func<IntPtr, ring_instal> Ctor = Creator;
    }

    public class ring_instalArray
    {
        public readonly List<ring_instal> items;
        public ring_instalArray(List<ring_instal> data)
        {
            items = data;
        }
    }
}
