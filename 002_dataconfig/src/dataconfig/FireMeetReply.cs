/*
 * Reads a reply record with one uint ID and two strings from a native buffer. The struct stores
 * only the record pointer.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct FireMeetReply
    {
        IntPtr  m_dataPtr;
        public FireMeetReply(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static FireMeetReply Creator(IntPtr dataPtr) => new FireMeetReply(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static FireMeetReply DummyObj = default(FireMeetReply);
        public static Func<IntPtr, FireMeetReply> Ctor = Creator;
        /// <summary>
        /// Offsets advance by 4 from 2. Call Invalid() before reading, because the getters do not
        /// check the pointer.
        /// </summary>
        public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public string Desc { get { return GData.ReadString(m_dataPtr, 6); } }
        public string Marks { get { return GData.ReadString(m_dataPtr, 10); } }
    }

    public class FireMeetReplyArray
    {
        public readonly List<FireMeetReply> items;
        public FireMeetReplyArray(List<FireMeetReply> data){items = data;}
    }
}    
