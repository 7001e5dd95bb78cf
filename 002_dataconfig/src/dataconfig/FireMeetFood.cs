/*
 * Reads a food record, made of an ID and two strings, from a native buffer by pointer, reading
 * fresh on every property access.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct FireMeetFood
    {
        IntPtr  m_dataPtr;
        public FireMeetFood(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static FireMeetFood Creator(IntPtr dataPtr) => new FireMeetFood(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static FireMeetFood DummyObj = default(FireMeetFood);
        public static Func<IntPtr, FireMeetFood> Ctor = Creator;
        /// <summary>
        /// Offsets 2, 6 and 10, each slot 4 bytes wide whether it holds a uint or a string.
        /// </summary>
        public uint FoodID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public string FoodName { get { return GData.ReadString(m_dataPtr, 6); } }
        public string FoodIcon { get { return GData.ReadString(m_dataPtr, 10); } }
    }

    public class FireMeetFoodArray
    {
        public readonly List<FireMeetFood> items;
        public FireMeetFoodArray(List<FireMeetFood> data){items = data;}
    }
}    
