/*
 * Reads one multiplayer team level record from config data at a pointer. Uint and string fields
 * sit at fixed offsets from 2 to 82 in steps of 4, read through GData.ReadUInt32 or
 * GData.ReadString. The three uint lists week, ForcedDisplay2 and MonsterBuff are variable-length
 * fields 0, 1 and 2, fetched through GData.GetVariableAttributePtr and wrapped in UInt32Array.
 * Creator and Ctor build instances, and MultiplayerTeamArray holds a list of them.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct MultiplayerTeam
    {
        /// <summary>
        /// This pointer is the only state, so copies of the struct read the same record. Zero means
        /// no record.
        /// </summary>
        private IntPtr m_dataPtr;

        public MultiplayerTeam(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static MultiplayerTeam Creator(IntPtr dataPtr)
        {
            return new MultiplayerTeam(dataPtr);
        }
        /// <summary>
        /// None of the getters call this, so check it before reading. DummyObj returns true.
        /// </summary>
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

        #region

        public uint levelTypeID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public uint LevelID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public uint Difficulty
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        public uint OpenDays
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        public uint RecommendedCombatPower
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        public uint RewardPreview
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        public uint Reward
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

        /// <summary>
        /// The strings name, Txt and MapUI sit at 30, 34 and 46 in the same 4-byte sequence as the
        /// uints around them, so each takes one slot in the fixed layout.
        /// </summary>
        public string name
        {
            get
            {
                return GData.ReadString(m_dataPtr, 30);
            }
        }

        public string Txt
        {
            get
            {
                return GData.ReadString(m_dataPtr, 34);
            }
        }

        public uint RewardIssuingTime
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 38);
            }
        }

        public uint IfAddBuff
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 42);
            }
        }

        public string MapUI
        {
            get
            {
                return GData.ReadString(m_dataPtr, 46);
            }
        }

        public uint HelpRuleID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 50);
            }
        }

        public uint Order
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 54);
            }
        }

        /// <summary>
        /// week is variable-length field 0 and takes no fixed slot: Number continues at 58, right
        /// after Order at 54. Each read builds a new UInt32Array.
        /// </summary>
        public UInt32Array week
        {
            get
            {
                UInt32Array ret = new UInt32Array();
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return ret;
            }
        }

        public uint Number
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 58);
            }
        }

        public uint RecommendedID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 62);
            }
        }

        public uint BuffD
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 66);
            }
        }

        public uint SpecialDropID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 70);
            }
        }

        public uint SignID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 74);
            }
        }

        /// <summary>
        /// ForcedDisplay2 is variable-length field 1. Deadline2 then resumes the fixed offsets at
        /// 78, right after SignID at 74.
        /// </summary>
        public UInt32Array ForcedDisplay2
        {
            get
            {
                UInt32Array ret = new UInt32Array();
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return ret;
            }
        }

        public uint Deadline2
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 78);
            }
        }

        /// <summary>
        /// MonsterBuff is variable-length field 2, the third list in declaration order. ActID
        /// follows at 82.
        /// </summary>
        public UInt32Array MonsterBuff
        {
            get
            {
                UInt32Array ret = new UInt32Array();
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return ret;
            }
        }

        public uint ActID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 82);
            }
        }

        // end struct;
        #endregion
        public static MultiplayerTeam DummyObj = default(MultiplayerTeam);
        /// <summary>
        /// Ctor is bound to Creator so this type can be built from a pointer through a
        /// Func&lt;IntPtr, MultiplayerTeam&gt;.
        /// </summary>
        public static Func<IntPtr, MultiplayerTeam> Ctor = Creator;
    }

    /// <summary>
    /// Stores the given list by reference. Changes made to it elsewhere show through items.
    /// </summary>
    public class MultiplayerTeamArray
    {
        public readonly List<MultiplayerTeam> items;

        public MultiplayerTeamArray(List<MultiplayerTeam> data)
        {
            items = data;
        }
    }
}
