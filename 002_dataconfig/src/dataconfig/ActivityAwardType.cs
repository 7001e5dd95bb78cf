/*
 * Read-only view over one award-type record. The struct wraps a pointer, and each property reads
 * one field through GData at a fixed offset, 2 to 26 in steps of 4. AwardName is a string at 6 and
 * the rest are 32-bit unsigned values. Values are read on every access and never cached.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace dataconfig{
    public struct ActivityAwardType
    {
        System.IntPtr m_dataPtr;
		public ActivityAwardType(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ActivityAwardType Creator(System.IntPtr dataPtr) { return new ActivityAwardType(dataPtr); }
        /// <summary>
        /// Only compares the pointer with zero. Reading properties of an invalid view still calls
        /// GData.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
        public static ActivityAwardType DummyObj = new ActivityAwardType();
        public static System.Func<System.IntPtr, ActivityAwardType> Ctor = Creator;
        public UInt32 AwardID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public String AwardName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 6);
            }
        }

        public UInt32 AwardSortID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        public UInt32 OpenLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        public UInt32 LabelID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        public UInt32 ActivityAwardTypeID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        public UInt32 Redpoint
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

    }

    /// <summary>
    /// Arrays
    /// </summary>
    public class ActivityAwardTypeArray
    {
		public readonly List< ActivityAwardType > items;
        /// <summary>
        /// Wraps the given list directly; no copy is taken.
        /// </summary>
        public ActivityAwardTypeArray (List< ActivityAwardType > data){ items = data; }
    }

}
