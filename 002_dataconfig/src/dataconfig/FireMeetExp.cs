/*
 * Reads an experience record in which one uint field is followed by three 64-bit fields, all at
 * fixed offsets in a native buffer.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct FireMeetExp
    {
        IntPtr  m_dataPtr;
        public FireMeetExp(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static FireMeetExp Creator(IntPtr dataPtr) => new FireMeetExp(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static FireMeetExp DummyObj = default(FireMeetExp);
        public static Func<IntPtr, FireMeetExp> Ctor = Creator;
        public uint Grade { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        /// <summary>
        /// A ulong takes 8 bytes, so the offsets run Grade at 2 (4 bytes), AddExp at 6, DrinkExp at
        /// 6+8=14 and DrinkExpMax at 14+8=22.
        /// </summary>
        public ulong AddExp { get { return GData.ReadUInt64(m_dataPtr, 6); } }
        public ulong DrinkExp { get { return GData.ReadUInt64(m_dataPtr, 14); } }
        public ulong DrinkExpMax { get { return GData.ReadUInt64(m_dataPtr, 22); } }
    }

    public class FireMeetExpArray
    {
        public readonly List<FireMeetExp> items;
        public FireMeetExpArray(List<FireMeetExp> data){items = data;}
    }
}    
