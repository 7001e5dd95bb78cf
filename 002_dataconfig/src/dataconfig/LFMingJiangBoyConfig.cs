/*
 * Gives typed, read-only access to one record of a binary config table. The struct holds only a
 * pointer, and each property asks GData for the value at a fixed offset from it on every read,
 * with nothing cached. Copies of the struct therefore read the same data. A record built from a
 * zero pointer, such as DummyObj, reports Invalid(), and LFMingJiangBoyArray just carries a list
 * of these records.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct LFMingJiangBoy {
        /// <summary>
        /// Start of this record's data. Every getter passes it to GData with a field offset, and
        /// zero means there is no record.
        /// </summary>
        private IntPtr m_dataPtr;
        public LFMingJiangBoy(IntPtr dataPtr) {
            m_dataPtr = dataPtr;
        }

        public static LFMingJiangBoy Creator(IntPtr dataPtr)
        {
            return new LFMingJiangBoy(dataPtr);
        }

        /// <summary>
        /// True only for a zero pointer, which is what a default instance holds. The getters do no
        /// check of their own, so test this before reading fields.
        /// </summary>
        public bool Invalid()
        {
            return (m_dataPtr == IntPtr.Zero);
        }

        public uint ID
        {
            get
            {
                // Fixed fields sit four bytes apart starting at offset 2: ID at 2, GroupID at 6,
                // Area at 10, and so on up to Quality at 34.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        public uint GroupID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
        public uint Area
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }
        public uint BossBoyID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }
        public string BossBoyName
        {
            get
            {
                // The string takes a four-byte slot like the uint fields around it, which is why
                // UintScore follows at 22 rather than further on.
                return GData.ReadString(m_dataPtr, 18);
            }
        }
        public uint UintScore
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }
        public uint BossBoxId
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }
        public uint MJID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 30);
            }
        }
        public uint Quality
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }

 		/// <summary>
 		/// Default instance whose pointer is IntPtr.Zero, so Invalid() returns true for it.
 		/// </summary>
 		public static LFMingJiangBoy DummyObj = new LFMingJiangBoy();
        /// <summary>
        /// Delegate form of Creator, so code holding only a Func&lt;IntPtr, LFMingJiangBoy&gt; can
        /// build records of this type.
        /// </summary>
        public static Func<IntPtr, LFMingJiangBoy> Ctor = Creator;
    }

    //--------------------------------------------------
    // Array
    //--------------------------------------------------
    public class LFMingJiangBoyArray{
        /// <summary>
        /// Only the reference is readonly; the list can still be changed. The constructor keeps the
        /// caller's list as given, not a copy, so a null argument leaves items null.
        /// </summary>
        public readonly System.Collections.Generic.List<LFMingJiangBoy> items;
        public LFMingJiangBoyArray(System.Collections.Generic.List<LFMingJiangBoy> data) {
          items = data;
        }
    }
}
