/*
 * Reads one row of the league training table through a pointer, returning each uint field from
 * GData at a fixed offset on every property read. Creator and Ctor build rows from a pointer,
 * DummyObj is an empty row that reports Invalid(), and LeagueTrainArray holds a list of rows.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct LeagueTrain {
        private IntPtr m_dataPtr;
        public LeagueTrain(IntPtr dataPtr) {
            m_dataPtr = dataPtr;
        }

        public static LeagueTrain Creator(IntPtr dataPtr)
        {
            return new LeagueTrain(dataPtr);
        }

        public bool Invalid()
        {
            return (m_dataPtr == IntPtr.Zero);
        }

        public uint level
        {
            get
            {
                // Seven uint fields in four-byte steps: level at 2 up to BeNPCTrainExp at 26. A
                // value outside 0 to 4294967295 cannot come back from these getters.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        public uint TrainTimes
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
        public uint BeTrainTimes
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }
        public uint TrainContribution
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }
        public uint TrainExp
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }
        public uint BeTrainExp
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }
        public uint BeNPCTrainExp
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

 		/// <summary>
 		/// Both statics are set when the type is first used. DummyObj keeps a zero pointer, so its
 		/// Invalid() is true.
 		/// </summary>
 		public static LeagueTrain DummyObj = new LeagueTrain();
        public static Func<IntPtr, LeagueTrain> Ctor = Creator;
    }

    //--------------------------------------------------
    // Array
    //--------------------------------------------------
    public class LeagueTrainArray{
        /// <summary>
        /// Wraps the given list without copying it; items may be null if null was passed.
        /// </summary>
        public readonly System.Collections.Generic.List<LeagueTrain> items;
        public LeagueTrainArray(System.Collections.Generic.List<LeagueTrain> data) {
          items = data;
        }
    }
}
