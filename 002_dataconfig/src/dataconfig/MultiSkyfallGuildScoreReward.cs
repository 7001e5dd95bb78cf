/*
 * Reads one guild score reward record from config data at a pointer. OrderMin, OrderMax and
 * DropTeam are uints at offsets 2, 6 and 10, and Reward is variable-length field 0, a StructArray
 * of Item/Num pairs. Creator and Ctor build instances, and MultiSkyfallGuildScoreRewardArray holds
 * a list of them.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct MultiSkyfallGuildScoreReward
    {
        private IntPtr m_dataPtr;

        public MultiSkyfallGuildScoreReward(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static MultiSkyfallGuildScoreReward Creator(IntPtr dataPtr)
        {
            return new MultiSkyfallGuildScoreReward(dataPtr);
        }
        /// <summary>
        /// True for a zero pointer, including DummyObj. The getters do not check it.
        /// </summary>
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

        #region

        public uint OrderMin
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public uint OrderMax
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        /// <summary>
        /// Reward takes no fixed slot, so DropTeam sits at 10, directly after OrderMax at 6. A new
        /// StructArray is built on every read of this property.
        /// </summary>
        public StructArray<InternalType_Reward> Reward
        {
            get
            {
                StructArray<InternalType_Reward> ret = new StructArray<InternalType_Reward>();
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return ret;
            }
        }

        public uint DropTeam
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        // end struct;
        #endregion
        #region inner struct define
        public struct InternalType_Reward : ConfigInit
        {
            /// <summary>
            /// Item and Num are read at offsets 2 and 6 from this element's pointer, not the outer
            /// record's.
            /// </summary>
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

            public uint Item
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            public uint Num
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }

            /// <summary>
            /// This field is never assigned, so it holds a zero pointer.
            /// </summary>
            public static InternalType_Reward DummyObj;
        }
        // end inner struct;
        #endregion
        public static MultiSkyfallGuildScoreReward DummyObj = default(MultiSkyfallGuildScoreReward);
        /// <summary>
        /// Exposes Creator as a Func so callers can build this record type from a pointer.
        /// </summary>
        public static Func<IntPtr, MultiSkyfallGuildScoreReward> Ctor = Creator;
    }

    /// <summary>
    /// Holds the list it is given by reference. The readonly field does not stop changes to the
    /// list itself.
    /// </summary>
    public class MultiSkyfallGuildScoreRewardArray
    {
        public readonly List<MultiSkyfallGuildScoreReward> items;

        public MultiSkyfallGuildScoreRewardArray(List<MultiSkyfallGuildScoreReward> data)
        {
            items = data;
        }
    }
}
