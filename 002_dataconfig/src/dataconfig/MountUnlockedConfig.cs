/*
 * Reads one mount unlock record from config data at a pointer. Uint fields sit at offsets 2 to 34
 * in steps of 4. The two material lists, UnlockCost and RelockCostReturn, are variable-length
 * fields 0 and 1 wrapped as StructArray views over nested element structs. Creator and Ctor build
 * instances, and MountUnlockedConfigArray holds a list of them.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct MountUnlockedConfig
    {
        /// <summary>
        /// This pointer is the struct's only state, so copies share the record. Zero means no
        /// record.
        /// </summary>
        private IntPtr m_dataPtr;

        public MountUnlockedConfig(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static MountUnlockedConfig Creator(IntPtr dataPtr)
        {
            return new MountUnlockedConfig(dataPtr);
        }
        /// <summary>
        /// Getters read through the pointer without consulting this check. DummyObj returns true
        /// here.
        /// </summary>
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

        #region

        public uint MountGroup
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public uint TotalPhase
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public uint UnlockedPhase
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        public uint PhaseTotalStarNum
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        public uint UnlockedPhaseStarNum
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        /// <summary>
        /// UnlockCost takes no fixed slot: MaxStarAttr continues at 22, right after
        /// UnlockedPhaseStarNum at 18. It is variable-length field 0, and each access builds a new
        /// StructArray.
        /// </summary>
        public StructArray<InternalType_UnlockCost> UnlockCost
        {
            get
            {
                StructArray<InternalType_UnlockCost> ret = new StructArray<InternalType_UnlockCost>();
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return ret;
            }
        }

        public uint MaxStarAttr
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        public uint AttrProduct
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

        /// <summary>
        /// RelockCostReturn is variable-length field 1. UnlockedCostValue then resumes the fixed
        /// offsets at 30, right after AttrProduct at 26.
        /// </summary>
        public StructArray<InternalType_RelockCostReturn> RelockCostReturn
        {
            get
            {
                StructArray<InternalType_RelockCostReturn> ret = new StructArray<InternalType_RelockCostReturn>();
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return ret;
            }
        }

        public uint UnlockedCostValue
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 30);
            }
        }

        public uint PowerProduct
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }

        // end struct;
        #endregion
        #region inner struct define
        public struct InternalType_UnlockCost : ConfigInit
        {
            /// <summary>
            /// Element offsets restart at 2 from this element's own pointer, which Init sets.
            /// </summary>
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

            public uint MaterialID
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            public uint MaterialCost
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }

            public static InternalType_UnlockCost DummyObj;
        }
        /// <summary>
        /// Same layout as InternalType_UnlockCost, with MaterialID at 2 and the amount at 6, but
        /// the second field is MaterialReturn instead of MaterialCost.
        /// </summary>
        public struct InternalType_RelockCostReturn : ConfigInit
        {
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

            public uint MaterialID
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            public uint MaterialReturn
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }

            /// <summary>
            /// This field has no initializer, so its pointer is zero and Invalid returns true.
            /// </summary>
            public static InternalType_RelockCostReturn DummyObj;
        }
        // end inner struct;
        #endregion
        public static MountUnlockedConfig DummyObj = default(MountUnlockedConfig);
        /// <summary>
        /// Ctor is bound to Creator so this type can be built from a pointer through a
        /// Func&lt;IntPtr, MountUnlockedConfig&gt;.
        /// </summary>
        public static Func<IntPtr, MountUnlockedConfig> Ctor = Creator;
    }

    /// <summary>
    /// Wraps the given list without copying it. Later changes to that list show through items.
    /// </summary>
    public class MountUnlockedConfigArray
    {
        public readonly List<MountUnlockedConfig> items;

        public MountUnlockedConfigArray(List<MountUnlockedConfig> data)
        {
            items = data;
        }
    }
}
