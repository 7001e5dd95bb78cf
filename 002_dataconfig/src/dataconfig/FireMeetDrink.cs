/*
 * Reads a drink record from a native buffer. Four uint fields and two strings are read at fixed
 * offsets. A variable-length uint list is reached through variable attribute 0 and wrapped anew on
 * each access.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct FireMeetDrink
    {
        IntPtr  m_dataPtr;
        public FireMeetDrink(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static FireMeetDrink Creator(IntPtr dataPtr) => new FireMeetDrink(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static FireMeetDrink DummyObj = default(FireMeetDrink);
        public static Func<IntPtr, FireMeetDrink> Ctor = Creator;
        public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public uint ExpAdd { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        public uint BanggongAdd { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        public uint DrinkAdd { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        public UInt32Array consume
        {
            get
            {
                var array = new UInt32Array();
                // The list's position comes from the variable-attribute table, not from a byte
                // offset, so it does not shift the fixed fields.
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return array;
            }
        }
        /// <summary>
        /// Offset 18 follows DrinkAdd at 14 even though consume comes between them in declaration
        /// order.
        /// </summary>
        public string DrinkIcon { get { return GData.ReadString(m_dataPtr, 18); } }
        public string DrinkName { get { return GData.ReadString(m_dataPtr, 22); } }
    }

    public class FireMeetDrinkArray
    {
        public readonly List<FireMeetDrink> items;
        public FireMeetDrinkArray(List<FireMeetDrink> data){items = data;}
    }
}    
