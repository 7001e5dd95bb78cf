/*
 * Exposes one treasure record held in native configuration memory as typed getters over a single
 * stored pointer. Each call reads through GData and nothing is cached. Fixed fields run from
 * number 2 to 106 in steps of four. Four variable-length lists sit at indices 0 to 3 in a separate
 * numbering: ScaleUI, RotationUI, CostList and PosList. CostList and PosList elements are nested
 * views with their own pointers, and PosList elements have variable lists of their own.
 * ProtectTreasureArray holds a list of these records by reference.
 */
namespace dataconfig
{
    using System;
    using System.Collections.Generic;

    public struct ProtectTreasure
    {
        /// <summary>
        /// Zero for DummyObj and for any default value; no getter checks it, so callers test
        /// Invalid first.
        /// </summary>
        private IntPtr m_dataPtr;
        public ProtectTreasure(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ProtectTreasure Creator(IntPtr dataPtr)
        {
            return new ProtectTreasure(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }

        // Sequence Number, ID: 2, TYPE:UINTEGER
        public uint TreasureID
        {
            get {
                // Fixed slot 2 and the CostList at variable index 2 are in different numberings
                // and read different data.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        // Treasure Name, ID: 6, TYPE:STRING
        public string TreasureName
        {
            get {
                return GData.ReadString(m_dataPtr, 6);
            }
        }

        // Monster ID, ID: 10, TYPE:UINTEGER
        public uint MonsterID
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        // Faction ID, ID: 14, TYPE:UINTEGER
        public uint FactionID
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        // Treasure Type, ID: 18, TYPE:UINTEGER
        public uint TreasureType
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        // Map icon, ID: 22, TYPE:STRING
        public string TreasureAtlas
        {
            get {
                return GData.ReadString(m_dataPtr, 22);
            }
        }

        // ICON, ID: 26, TYPE:STRING
        public string TreasureIcon
        {
            get {
                return GData.ReadString(m_dataPtr, 26);
            }
        }

        // Mode ID, ID: 30, TYPE:UINTEGER
        public uint ModeID
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 30);
            }
        }

        // UI Zoom Scale, ID: 0, TYPE:UINTEGER_ARRAY
        public UInt32Array ScaleUI
        {
            get {
                UInt32Array val;
                val = default(UInt32Array);
                // Scale entries are unsigned, while the RotationUI entries read next are signed,
                // so rotations may be negative.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return val;
            }
        }

        // UI Rotation Angle, ID: 1, TYPE:INT_ARRAY
        public Int32Array RotationUI
        {
            get {
                Int32Array val;
                val = default(Int32Array);
                // Variable index 1 is next after ScaleUI's 0; the fixed fields do not use this
                // numbering.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return val;
            }
        }

        // Defense Range, ID: 34, TYPE:UINTEGER
        public uint ProtectRange
        {
            get {
                // ProtectRange and AttackRange are separate unsigned reads; no relation between
                // them is enforced here.
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }

        // Attack Range, ID: 38, TYPE:UINTEGER
        public uint AttackRange
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 38);
            }
        }

        // Cost, ID: 42, TYPE:UINTEGER
        public uint Cost
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 42);
            }
        }

        // Repair list, ID: 2, TYPE:STRUCT_ARRAY
        public StructArray<InternalType_CostList> CostList
        {
            get {
                StructArray<InternalType_CostList> val;
                val = default(StructArray<InternalType_CostList>);
                // Each access builds a new StructArray view over the list at variable index 2;
                // keep the result when iterating.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return val;
            }
        }

        // Synchronization Star, ID: 46, TYPE:UINTEGER
        public uint HardStar
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 46);
            }
        }

        // Disrupt defense, ID: 50, TYPE:UINTEGER
        public uint Broken
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 50);
            }
        }

        // Recovery Time, ID: 54, TYPE:UINTEGER
        public uint RecoverTime
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 54);
            }
        }

        // Recovery Value (%), ID: 58, TYPE:UINTEGER
        public uint RecoverPercent
        {
            get {
                // Returned as stored with no scaling, so a stored 30 comes back as 30, not 0.3.
                return GData.ReadUInt32(m_dataPtr, 58);
            }
        }

        // Deployment Location, ID: 3, TYPE:STRUCT_ARRAY
        public StructArray<InternalType_PosList> PosList
        {
            get {
                StructArray<InternalType_PosList> val;
                val = default(StructArray<InternalType_PosList>);
                // List at variable index 3; each element is an InternalType_PosList view that also
                // reads its own variable lists.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
                return val;
            }
        }

        // Treasure Drop - Possibility of Drop, ID: 62, TYPE:UINTEGER
        public uint PerfectDrop
        {
            get {
                // The Drop and Pre fields come as separate uint pairs (PerfectDrop/PerfectPre,
                // NormalDrop/NormalPre and their High forms). This struct computes nothing from
                // them and applies no range check.
                return GData.ReadUInt32(m_dataPtr, 62);
            }
        }

        // Treasure Drop - Likelihood of Drop, ID: 66, TYPE:UINTEGER
        public uint PerfectPre
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 66);
            }
        }

        // Wander drop - Possibility of drop, ID: 70, TYPE:UINTEGER
        public uint NormalDrop
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 70);
            }
        }

        // Stroll for drop - Probability of drop, ID: 74, TYPE:UINTEGER
        public uint NormalPre
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 74);
            }
        }

        // Theft losses, ID: 78, TYPE:UINTEGER
        public uint HighPerfectDrop
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 78);
            }
        }

        // Considering theft losses, ID: 82, TYPE:UINTEGER
        public uint HighPerfectPre
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 82);
            }
        }

        // Considering theft loss due to ordinary wandering, ID: 86, TYPE:UINTEGER
        public uint HighNormalDrop
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 86);
            }
        }

        // Considering the theft probability of ordinary wandering, ID: 90, TYPE:UINTEGER
        public uint HighNormalPre
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 90);
            }
        }

        // TreasureRob, ID: 94, TYPE:UINTEGER
        public uint PerfectRob
        {
            get {
                // PerfectRob and PerfectRobPre continue the same step-of-four layout at 94 and 98.
                return GData.ReadUInt32(m_dataPtr, 94);
            }
        }

        // TreasureRob_Pre, ID: 98, TYPE:UINTEGER
        public uint PerfectRobPre
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 98);
            }
        }

        // Treasure auxiliary ID, ID: 102, TYPE:UINTEGER
        public uint PerfectAssistID
        {
            get {
                // The two assist IDs at 102 and 106 are the last fixed fields; a new field would
                // follow at 110 to keep the step of four.
                return GData.ReadUInt32(m_dataPtr, 102);
            }
        }

        // Wander auxiliary ID, ID: 106, TYPE:UINTEGER
        public uint NormalAssistID
        {
            get {
                return GData.ReadUInt32(m_dataPtr, 106);
            }
        }

        /// <summary>
        /// Element of CostList, read relative to its own pointer once Init has set it. CostItem and
        /// CostNum are unsigned, so a zero count is the lowest value.
        /// </summary>
        public struct InternalType_CostList : ConfigInit
        {
            public static InternalType_CostList DummyObj;
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == IntPtr.Zero;
            }

            // id, ID: 2, TYPE:UINTEGER
            public uint CostItem
            {
                get {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            // Quantity, ID: 6, TYPE:UINTEGER
            public uint CostNum
            {
                get {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }

            static InternalType_CostList()
            {
            }
        }

        /// <summary>
        /// Element of PosList. Its variable indices 0 and 1 and its fixed field 2 are relative to
        /// the element pointer and do not overlap the treasure's own fields of the same numbers.
        /// </summary>
        public struct InternalType_PosList : ConfigInit
        {
            public static InternalType_PosList DummyObj;
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == IntPtr.Zero;
            }

            // Route points, ID: 0, TYPE:UINTEGER_ARRAY
            public UInt32Array RoutePoint
            {
                get {
                    UInt32Array val;
                    val = default(UInt32Array);
                    // Another new view on each call, here over the element's variable list 0.
                    val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                    return val;
                }
            }

            // Inspection Point, ID: 1, TYPE:UINTEGER_ARRAY
            public UInt32Array CheckPoint
            {
                get {
                    UInt32Array val;
                    val = default(UInt32Array);
                    val.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                    return val;
                }
            }

            // Waypoint, ID: 2, TYPE:UINTEGER
            public uint MiddlePoint
            {
                get {
                    // A plain fixed field of the element, kept apart from the element's two
                    // variable lists at indices 0 and 1.
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            static InternalType_PosList()
            {
            }
        }


        public static ProtectTreasure DummyObj = default(ProtectTreasure);
        /// <summary>
        /// Delegate form of Creator, for code that makes records from pointers through a Func.
        /// </summary>
        public static Func<IntPtr, ProtectTreasure> Ctor = new Func<IntPtr, ProtectTreasure>(ProtectTreasure.Creator);
    }

    public class ProtectTreasureArray
    {
        public readonly List<ProtectTreasure> items;
        public ProtectTreasureArray(List<ProtectTreasure> data)
        {
            // Kept by reference; the readonly field blocks reassignment but not changes to the
            // list.
            items = data;
        }
    }
}
