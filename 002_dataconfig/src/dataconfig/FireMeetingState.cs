/*
 * Wraps a pointer to a state record but exposes no fields. Only Invalid(), construction and the
 * shared Ctor delegate are available.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct FireMeetingState
    {
        /// <summary>
        /// Zero in the default instance, and DummyObj is that instance.
        /// </summary>
        IntPtr  m_dataPtr;
        public FireMeetingState(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static FireMeetingState Creator(IntPtr dataPtr) => new FireMeetingState(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static FireMeetingState DummyObj = default(FireMeetingState);
        public static Func<IntPtr, FireMeetingState> Ctor = Creator;
    }

    public class FireMeetingStateArray
    {
        public readonly List<FireMeetingState> items;
        public FireMeetingStateArray(List<FireMeetingState> data){items = data;}
    }
}    
