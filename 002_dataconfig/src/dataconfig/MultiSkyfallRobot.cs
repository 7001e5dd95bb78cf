/*
 * Reads one robot record from config data at a pointer, with Openday, LevelCap and LevelFloor as
 * uints at offsets 2, 6 and 10. Creator and Ctor build instances, and MultiSkyfallRobotArray holds
 * a list of them.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct MultiSkyfallRobot
    {
        private IntPtr m_dataPtr;

        public MultiSkyfallRobot(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static MultiSkyfallRobot Creator(IntPtr dataPtr)
        {
            return new MultiSkyfallRobot(dataPtr);
        }
        /// <summary>
        /// True for a zero pointer, including DummyObj. The getters do not check it.
        /// </summary>
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

        #region

        public uint Openday
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public uint LevelCap
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public uint LevelFloor
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        // end struct;
        #endregion
        public static MultiSkyfallRobot DummyObj = default(MultiSkyfallRobot);
        /// <summary>
        /// Delegate form of Creator for code that builds records through a Func&lt;IntPtr,
        /// MultiSkyfallRobot&gt;.
        /// </summary>
        public static Func<IntPtr, MultiSkyfallRobot> Ctor = Creator;
    }

    public class MultiSkyfallRobotArray
    {
        public readonly List<MultiSkyfallRobot> items;

        public MultiSkyfallRobotArray(List<MultiSkyfallRobot> data)
        {
            items = data;
        }
    }
}
