/*
 * Read-only view over one record holding a type id, name, sort order and open level. These are
 * read through GData at offsets 2, 6, 10 and 14 each time a property is used.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace dataconfig{
    public struct ActivityAwardTypeID
    {
        System.IntPtr m_dataPtr;
		public ActivityAwardTypeID(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ActivityAwardTypeID Creator(System.IntPtr dataPtr) { return new ActivityAwardTypeID(dataPtr); }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
        public static ActivityAwardTypeID DummyObj = new ActivityAwardTypeID();
        public static System.Func<System.IntPtr, ActivityAwardTypeID> Ctor = Creator;
        public UInt32 TypeID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public String TypeName
        {
            get
            {
                // TypeName is the only string, and it shares the 4-byte offset step with the
                // integers.
                return GData.ReadString(m_dataPtr, 6);
            }
        }

        public UInt32 TypeSortID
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

    }

    /// <summary>
    /// Arrays
    /// </summary>
    public class ActivityAwardTypeIDArray
    {
		public readonly List< ActivityAwardTypeID > items;
        /// <summary>
        /// Keeps the caller's list as is. A null list is stored without a check.
        /// </summary>
        public ActivityAwardTypeIDArray (List< ActivityAwardTypeID > data){ items = data; }
    }

}
