/*
 * Gives typed, read-only access to one bubble record in a native data buffer. The struct keeps
 * only a pointer, and each property reads its field through GData at a fixed byte offset every
 * time it is accessed.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct FireMeetBubble
    {
        IntPtr  m_dataPtr;
        public FireMeetBubble(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static FireMeetBubble Creator(IntPtr dataPtr) => new FireMeetBubble(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static FireMeetBubble DummyObj = default(FireMeetBubble);
        public static Func<IntPtr, FireMeetBubble> Ctor = Creator;
        /// <summary>
        /// Fixed fields sit 4 bytes apart from offset 2: ID at 2, icon at 6, score at 10. A string
        /// field also takes a 4-byte slot in this sequence.
        /// </summary>
        public uint BubbleID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public string BubbleIcon { get { return GData.ReadString(m_dataPtr, 6); } }
        public uint BubbleScore { get { return GData.ReadUInt32(m_dataPtr, 10); } }
    }

    /// <summary>
    /// Holds the list passed to its constructor by reference, so later changes to that list show
    /// through items.
    /// </summary>
    public class FireMeetBubbleArray
    {
        public readonly List<FireMeetBubble> items;
        public FireMeetBubbleArray(List<FireMeetBubble> data){items = data;}
    }
}    
