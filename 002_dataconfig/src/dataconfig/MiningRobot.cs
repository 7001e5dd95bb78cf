/*
 * Reads mining robot records from GData memory through pointer handles. MiningRobotArray holds the
 * list, and MiningRobot reads six uint fields at offsets 2 through 22. RobotPlayerInfo yields a
 * StructArray of nested entries taken from variable attribute 0. Each entry carries its own
 * pointer and offsets, and mixes fixed uint slots with a UInt32Array list.
 */
namespace dataconfig
{
    public class MiningRobotArray
    {
        public readonly System.Collections.Generic.List<MiningRobot> items;

        public MiningRobotArray(System.Collections.Generic.List<MiningRobot> data)
        {
            items = data;
        }

    }
    public struct MiningRobot
    {
        private System.IntPtr m_dataPtr;

        public MiningRobot(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static MiningRobot Creator(System.IntPtr dataPtr)
        {
            return new MiningRobot(dataPtr);
        }

        public static MiningRobot DummyObj = default(MiningRobot);

        /// <summary>
        /// Delegate form of Creator, for code that builds records from pointers generically.
        /// </summary>
        public static System.Func<System.IntPtr, MiningRobot> Ctor = Creator;

        /// <summary>
        /// True only for a zero pointer, as in DummyObj; the getters read without checking it.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

        public uint key
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public uint SeverLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public uint CurrentDay
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        public uint RobotLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        public uint MiningID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        public uint MiningValue
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        public StructArray<InternalType_RobotPlayerInfo> RobotPlayerInfo
        {
            get
            {
                // Rebuilt on every access, fetching variable attribute 0 again, so hold a local
                // copy when looping.
                var val = default(StructArray<InternalType_RobotPlayerInfo>);
                val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return val;
            }
        }

        /// <summary>
        /// Nested entry filled by Init; its offsets and attribute indices restart at 2 and 0,
        /// relative to the entry pointer.
        /// </summary>
        public struct InternalType_RobotPlayerInfo : ConfigInit
        {
            public static InternalType_RobotPlayerInfo DummyObj = default(InternalType_RobotPlayerInfo);

            private System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

            public uint PickWay
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            public UInt32Array PlayerKey
            {
                get
                {
                    var val = default(UInt32Array);
                    // List field of the entry, at the entry's variable attribute 0, so PlayerValue
                    // below takes offset 6 directly after PickWay.
                    val.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                    return val;
                }
            }

            public uint PlayerValue
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }
        }

    }
}
