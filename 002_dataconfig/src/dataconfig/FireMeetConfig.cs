/*
 * Reads one config record from a native buffer by pointer. It has two fixed uint fields and one
 * variable-length uint list.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct FireMeetConfig
    {
        IntPtr  m_dataPtr;
        public FireMeetConfig(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static FireMeetConfig Creator(IntPtr dataPtr) => new FireMeetConfig(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static FireMeetConfig DummyObj = default(FireMeetConfig);
        public static Func<IntPtr, FireMeetConfig> Ctor = Creator;
        public uint id { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public uint GlobalValue { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        /// <summary>
        /// A new wrapper is built on each access and pointed at variable attribute 0. That index
        /// counts variable-length lists in order and is separate from the byte offsets of the fixed
        /// fields.
        /// </summary>
        public UInt32Array GlobalArry
        {
            get
            {
                var array = new UInt32Array();
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return array;
            }
        }
    }

    public class FireMeetConfigArray
    {
        public readonly List<FireMeetConfig> items;
        public FireMeetConfigArray(List<FireMeetConfig> data){items = data;}
    }
}    
