/*
 * Reads one mount relation group record from config data at a pointer. It has a uint at offset 2,
 * a string at offset 6 read through GData.ReadString, and a variable-length uint list fetched by
 * index through GData.GetVariableAttributePtr and wrapped in UInt32Array.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct MountRealationGroupConfig
    {
        private IntPtr m_dataPtr;

        public MountRealationGroupConfig(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static MountRealationGroupConfig Creator(IntPtr dataPtr)
        {
            return new MountRealationGroupConfig(dataPtr);
        }
        /// <summary>
        /// Returns true for a zero pointer, including DummyObj. The getters below do not check it.
        /// </summary>
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

        #region

        public uint RelationGroup
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        /// <summary>
        /// The string is read through GData.ReadString on every access rather than cached.
        /// </summary>
        public string Des
        {
            get
            {
                return GData.ReadString(m_dataPtr, 6);
            }
        }

        /// <summary>
        /// This is variable-length field 0, and a new UInt32Array view is built on every read.
        /// </summary>
        public UInt32Array RelationTeam
        {
            get
            {
                UInt32Array ret = new UInt32Array();
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return ret;
            }
        }

        // end struct;
        #endregion
        public static MountRealationGroupConfig DummyObj = default(MountRealationGroupConfig);
        public static Func<IntPtr, MountRealationGroupConfig> Ctor = Creator;
    }

    public class MountRealationGroupConfigArray
    {
        public readonly List<MountRealationGroupConfig> items;

        public MountRealationGroupConfigArray(List<MountRealationGroupConfig> data)
        {
            items = data;
        }
    }
}
