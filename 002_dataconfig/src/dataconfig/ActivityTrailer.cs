/*
 * Read-only view over one activity trailer record: a pointer plus sixteen properties. Each
 * property is read through GData on every access, at a fixed offset from 2 to 62 in steps of 4.
 * BeforeText, NowText and EndText are each followed by a numeric tips field. There are no list
 * fields, so GetVariableAttributePtr is not used.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace dataconfig{
    public struct ActivityTrailer
    {
        /// <summary>
        /// Record start; zero for DummyObj and for views built from a zero pointer.
        /// </summary>
        System.IntPtr m_dataPtr;
		public ActivityTrailer(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ActivityTrailer Creator(System.IntPtr dataPtr) { return new ActivityTrailer(dataPtr); }
        /// <summary>
        /// Compares only the pointer; the properties do not call it themselves.
        /// </summary>
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
        public static ActivityTrailer DummyObj = new ActivityTrailer();
        /// <summary>
        /// Delegate form of Creator, for code that builds views generically from pointers.
        /// </summary>
        public static System.Func<System.IntPtr, ActivityTrailer> Ctor = Creator;
        public UInt32 TrailerId
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public String IconTeam
        {
            get
            {
                return GData.ReadString(m_dataPtr, 6);
            }
        }

        public String Icon_Tj
        {
            get
            {
                return GData.ReadString(m_dataPtr, 10);
            }
        }

        public String Icon
        {
            get
            {
                return GData.ReadString(m_dataPtr, 14);
            }
        }

        public String ActivityName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 18);
            }
        }

        public UInt32 OpenLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        public String ButtonText
        {
            get
            {
                return GData.ReadString(m_dataPtr, 26);
            }
        }

        public String InterfaceText
        {
            get
            {
                return GData.ReadString(m_dataPtr, 30);
            }
        }

        public String BeforeText
        {
            get
            {
                return GData.ReadString(m_dataPtr, 34);
            }
        }

        public UInt32 BeforeTips
        {
            get
            {
                // BeforeTips is numeric, unlike BeforeText at 34. Offsets continue 38, 42, 46
                // through the end.
                return GData.ReadUInt32(m_dataPtr, 38);
            }
        }

        public String NowText
        {
            get
            {
                return GData.ReadString(m_dataPtr, 42);
            }
        }

        public UInt32 NowTips
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 46);
            }
        }

        public String EndText
        {
            get
            {
                return GData.ReadString(m_dataPtr, 50);
            }
        }

        public UInt32 Endtips
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 54);
            }
        }

        public UInt32 DropYL
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 58);
            }
        }

        public UInt32 DropNum
        {
            get
            {
                // DropNum at 62 is the last fixed field, so the fixed part of the record spans
                // offsets 2 through 65.
                return GData.ReadUInt32(m_dataPtr, 62);
            }
        }

    }

    /// <summary>
    /// Arrays
    /// </summary>
    public class ActivityTrailerArray
    {
		public readonly List< ActivityTrailer > items;
        public ActivityTrailerArray (List< ActivityTrailer > data){ items = data; }
    }

}
