/*
 * Read-only view over one record of a binary config table. The struct stores only a pointer, and
 * each property reads its field through GData at a fixed offset on every access, so nothing is
 * cached. Creator and Ctor let generic loading code turn a pointer into a view, and the array
 * class holds the resulting list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace dataconfig{
    public struct AcrossHuaShanCompet
    {
        System.IntPtr m_dataPtr;
		public AcrossHuaShanCompet(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static AcrossHuaShanCompet Creator(System.IntPtr dataPtr) { return new AcrossHuaShanCompet(dataPtr); }
        /// <summary>
        /// Returns true for DummyObj and for any view built from a zero pointer. The properties do
        /// not check it themselves.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
        /// <summary>
        /// Default instance whose pointer is zero, so Invalid returns true for it.
        /// </summary>
        public static AcrossHuaShanCompet DummyObj = new AcrossHuaShanCompet();
        public static System.Func<System.IntPtr, AcrossHuaShanCompet> Ctor = Creator;
        public UInt32 State
        {
            get
            {
                // Fixed fields start at offset 2 and advance by 4 each, in declaration order: 2,
                // 6, 10 and so on up to 38.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public UInt32 ActStateType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public UInt32 Turn
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        public UInt32 GroupFightTurn
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        public UInt32 Step
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        public UInt32 MaxTeamNum
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        public UInt32 GroupNum
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

        public String ScenceTips
        {
            get
            {
                // String fields take the same 4-byte step in the offset sequence as integer
                // fields.
                return GData.ReadString(m_dataPtr, 30);
            }
        }

        public String FightTips
        {
            get
            {
                return GData.ReadString(m_dataPtr, 34);
            }
        }

        public String ScenceSecTips
        {
            get
            {
                return GData.ReadString(m_dataPtr, 38);
            }
        }

    }

    /// <summary>
    /// Arrays
    /// </summary>
    public class AcrossHuaShanCompetArray
    {
		/// <summary>
		/// Readonly fixes only the reference. The constructor stores the given list without copying
		/// it, so callers still share it.
		/// </summary>
		public readonly List< AcrossHuaShanCompet > items;
        public AcrossHuaShanCompetArray (List< AcrossHuaShanCompet > data){ items = data; }
    }

}
