/*
 * Reads one mount soul recommendation record from config data at a pointer, with four uint fields
 * at offsets 2, 6, 10 and 14 read through GData.ReadUInt32. Creator and Ctor build instances, and
 * MountSoulRecommendGroupArray holds a list of them.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct MountSoulRecommendGroup
    {
        private IntPtr m_dataPtr;

        public MountSoulRecommendGroup(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static MountSoulRecommendGroup Creator(IntPtr dataPtr)
        {
            return new MountSoulRecommendGroup(dataPtr);
        }
        /// <summary>
        /// True for a zero pointer such as DummyObj. The getters do not test it themselves.
        /// </summary>
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

        #region

        public uint CircleSitID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public uint Level
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public uint RoleType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        public uint MountSoulRecommend
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        // end struct;
        #endregion
        public static MountSoulRecommendGroup DummyObj = default(MountSoulRecommendGroup);
        /// <summary>
        /// Ctor is a delegate view of Creator, for callers that need a Func&lt;IntPtr,
        /// MountSoulRecommendGroup&gt;.
        /// </summary>
        public static Func<IntPtr, MountSoulRecommendGroup> Ctor = Creator;
    }

    public class MountSoulRecommendGroupArray
    {
        public readonly List<MountSoulRecommendGroup> items;

        /// <summary>
        /// Stores the given list by reference, without copying.
        /// </summary>
        public MountSoulRecommendGroupArray(List<MountSoulRecommendGroup> data)
        {
            items = data;
        }
    }
}
