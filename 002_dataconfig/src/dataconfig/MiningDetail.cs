/*
 * Reads mining detail records straight out of memory owned by GData, without copying them.
 * MiningDetailArray holds a list of record handles, and each MiningDetail is only a pointer whose
 * properties call GData every time they are read. Fixed fields are four-byte slots at byte offsets
 * 2, 6, 10 and so on up to 86, and all of them are read as unsigned integers. The two list fields,
 * RewardInfo and LuckyInfo, are fetched by variable-attribute index 0 and 1 instead, so they take
 * no fixed slot and do not shift the offsets around them. Their entries are nested ConfigInit
 * structs with their own offsets.
 */
namespace dataconfig
{
    public class MiningDetailArray
    {
        /// <summary>
        /// Keeps the list reference given to the constructor; readonly stops the field being
        /// reassigned, but whoever holds the list can still change its contents.
        /// </summary>
        public readonly System.Collections.Generic.List<MiningDetail> items;

        public MiningDetailArray(System.Collections.Generic.List<MiningDetail> data)
        {
            items = data;
        }

    }
    public struct MiningDetail
    {
        /// <summary>
        /// Address of this record's data; zero marks an empty handle, as in DummyObj or any default
        /// value.
        /// </summary>
        private System.IntPtr m_dataPtr;

        public MiningDetail(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static MiningDetail Creator(System.IntPtr dataPtr)
        {
            return new MiningDetail(dataPtr);
        }

        /// <summary>
        /// Default value with a zero pointer, so Invalid returns true for it.
        /// </summary>
        public static MiningDetail DummyObj = default(MiningDetail);

        /// <summary>
        /// Creator exposed as a delegate, so code that takes a Func from pointer to record can
        /// build MiningDetail values without naming the constructor.
        /// </summary>
        public static System.Func<System.IntPtr, MiningDetail> Ctor = Creator;

        /// <summary>
        /// This is the only check for an empty handle; none of the property getters call it before
        /// reading through the pointer.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        public uint MiningID
        {
            get
            {
                // First fixed slot at offset 2; each following uint field sits four bytes further
                // on.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public uint MiningTime
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public StructArray<InternalType_RewardInfo> RewardInfo
        {
            get
            {
                // A new StructArray is built on each access and variable attribute 0 is fetched
                // from GData again, so copy it to a local when iterating.
                var val = default(StructArray<InternalType_RewardInfo>);
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return val;
            }
        }

        public uint Strengthen
        {
            get
            {
                // Offset 10 follows MiningTime at 6 directly, because RewardInfo above is read by
                // attribute index and uses no fixed slot.
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        public uint StrengthenCostID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        public uint StrengthenCostNum
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        public StructArray<InternalType_LuckyInfo> LuckyInfo
        {
            get
            {
                var val = default(StructArray<InternalType_LuckyInfo>);
                // Variable attribute 1, the second list field; this index counts only list fields,
                // separately from the byte offsets.
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return val;
            }
        }

        public uint PRRoberRate
        {
            get
            {
                // The rate fields from here to SASRPlayerRate are plain uint reads at consecutive
                // four-byte offsets, 22 through 86, returned as stored with no scaling here.
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        public uint PRPlayerRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

        public uint SRRoberRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 30);
            }
        }

        public uint SRPlayerRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }

        public uint RobRewardPreview
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 38);
            }
        }

        public uint PVPRRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 42);
            }
        }

        public uint PVSRRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 46);
            }
        }

        public uint SVPRRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 50);
            }
        }

        public uint SVSRRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 54);
            }
        }

        public uint PAPRAssistantRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 58);
            }
        }

        public uint PAPRPlayerRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 62);
            }
        }

        public uint SAPRAssistantRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 66);
            }
        }

        public uint SAPRPlayerRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 70);
            }
        }

        public uint PASRAssistantRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 74);
            }
        }

        public uint PASRPlayerRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 78);
            }
        }

        public uint SASRAssistantRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 82);
            }
        }

        public uint SASRPlayerRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 86);
            }
        }

        /// <summary>
        /// Entry type of RewardInfo: a ConfigInit struct that receives its pointer through Init
        /// rather than through a constructor.
        /// </summary>
        public struct InternalType_RewardInfo : ConfigInit
        {
            public static InternalType_RewardInfo DummyObj = default(InternalType_RewardInfo);

            private System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

            public uint RewardID
            {
                get
                {
                    // Offsets inside an entry start again at 2, relative to the entry's own
                    // pointer rather than to the outer record.
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            public uint RewardNum
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }
        }

        /// <summary>
        /// Entry type of LuckyInfo, laid out like InternalType_RewardInfo, with key at offset 2 and
        /// value at 6.
        /// </summary>
        public struct InternalType_LuckyInfo : ConfigInit
        {
            public static InternalType_LuckyInfo DummyObj = default(InternalType_LuckyInfo);

            private System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

            public uint key
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            public uint value
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }
        }

    }
}
