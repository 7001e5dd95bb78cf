/*
 * Reads one stage award record from config data at a pointer, with IndexID and ServerLevel as
 * uints at offsets 2 and 6. Creator and Ctor build instances, and MultiSkyfallStageAwardArray
 * holds a list of them.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct MultiSkyfallStageAward
    {
        private IntPtr m_dataPtr;

        public MultiSkyfallStageAward(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static MultiSkyfallStageAward Creator(IntPtr dataPtr)
        {
            return new MultiSkyfallStageAward(dataPtr);
        }
        /// <summary>
        /// True for a zero pointer, including DummyObj. The getters do not test it.
        /// </summary>
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

        #region

        public uint IndexID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public uint ServerLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        // end struct;
        #endregion
        public static MultiSkyfallStageAward DummyObj = default(MultiSkyfallStageAward);
        /// <summary>
        /// Delegate form of Creator for callers that need a Func&lt;IntPtr,
        /// MultiSkyfallStageAward&gt;.
        /// </summary>
        public static Func<IntPtr, MultiSkyfallStageAward> Ctor = Creator;
    }

    public class MultiSkyfallStageAwardArray
    {
        public readonly List<MultiSkyfallStageAward> items;

        public MultiSkyfallStageAwardArray(List<MultiSkyfallStageAward> data)
        {
            items = data;
        }
    }
}
