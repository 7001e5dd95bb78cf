/*
 * Read-only view over a config record with a single field, Key. It is read as a 32-bit unsigned
 * value at offset 2 through GData each time it is accessed.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace dataconfig{
    public struct Activityenroll
    {
        System.IntPtr m_dataPtr;
		public Activityenroll(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static Activityenroll Creator(System.IntPtr dataPtr) { return new Activityenroll(dataPtr); }
        /// <summary>
        /// True only when the wrapped pointer is zero, as for DummyObj.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
        public static Activityenroll DummyObj = new Activityenroll();
        public static System.Func<System.IntPtr, Activityenroll> Ctor = Creator;
        public UInt32 Key
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

    }

    /// <summary>
    /// Arrays
    /// </summary>
    public class ActivityenrollArray
    {
		public readonly List< Activityenroll > items;
        public ActivityenrollArray (List< Activityenroll > data){ items = data; }
    }

}
