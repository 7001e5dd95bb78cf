/*
 * Reads a three-field record of uints from a native buffer by pointer. Every access goes back to
 * the buffer through GData, and nothing is cached.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct FireMeetDouble
    {
        IntPtr  m_dataPtr;
        public FireMeetDouble(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static FireMeetDouble Creator(IntPtr dataPtr) => new FireMeetDouble(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static FireMeetDouble DummyObj = default(FireMeetDouble);
        public static Func<IntPtr, FireMeetDouble> Ctor = Creator;
        /// <summary>
        /// Offsets 2, 6 and 10. Reading from a default instance passes IntPtr.Zero to GData, so
        /// check Invalid() first.
        /// </summary>
        public uint StarDouble { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public uint EndDouble { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        public uint DoubleScore { get { return GData.ReadUInt32(m_dataPtr, 10); } }
    }

    public class FireMeetDoubleArray
    {
        public readonly List<FireMeetDouble> items;
        public FireMeetDoubleArray(List<FireMeetDouble> data){items = data;}
    }
}    
