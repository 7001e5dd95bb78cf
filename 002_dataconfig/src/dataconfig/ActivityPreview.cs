/*
 * Read-only view over one activity preview record. The struct holds only a pointer, and scalar and
 * string fields are read through GData at fixed offsets 2 to 62. The four list fields Func,
 * UrlNum, week and Clock are reached through variable attributes 0 to 3 and returned as new array
 * views on every read. Clock is a list of nested records, each with its own pointer and its own
 * offsets for a day start string and a day end string.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace dataconfig{
    public struct ActivityPreview
    {
        System.IntPtr m_dataPtr;
		public ActivityPreview(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ActivityPreview Creator(System.IntPtr dataPtr) { return new ActivityPreview(dataPtr); }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
        public static ActivityPreview DummyObj = new ActivityPreview();
        public static System.Func<System.IntPtr, ActivityPreview> Ctor = Creator;
        public UInt32 ID
        {
            get
            {
                // Fixed offsets begin at 2 and step by 4 per field in declaration order, whether
                // the field is a number or a string.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public String TabName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 6);
            }
        }

        public String Title
        {
            get
            {
                return GData.ReadString(m_dataPtr, 10);
            }
        }

        public String Content
        {
            get
            {
                return GData.ReadString(m_dataPtr, 14);
            }
        }

        public UInt32 UIType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        public UInt32 Link
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        public UInt32 Url
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

        public UInt32Array Func
        {
            get
            {
                // Func and UrlNum take no fixed offset: LinkName follows Url's 26 at 30. They are
                // variable attributes 0 and 1.
                UInt32Array ret_array;
                ret_array = new UInt32Array();
                ret_array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return ret_array;
            }
        }

        public UInt32Array UrlNum
        {
            get
            {
                UInt32Array ret_array;
                ret_array = new UInt32Array();
                ret_array.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return ret_array;
            }
        }

        public String LinkName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 30);
            }
        }

        public UInt32 ActivityID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }

        public UInt32 ActivityLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 38);
            }
        }

        public UInt32 LevelLimit
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 42);
            }
        }

        public UInt32 openDay
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 46);
            }
        }

        public UInt32 openDayLimit
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 50);
            }
        }

        public UInt32 type
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 54);
            }
        }

        public String startTime
        {
            get
            {
                // startTime and endTime are returned as raw strings; no parsing happens here.
                return GData.ReadString(m_dataPtr, 58);
            }
        }

        public String endTime
        {
            get
            {
                return GData.ReadString(m_dataPtr, 62);
            }
        }

        public UInt32Array week
        {
            get
            {
                UInt32Array ret_array;
                ret_array = new UInt32Array();
                // week is variable attribute 2, after Func and UrlNum.
                ret_array.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return ret_array;
            }
        }

        public StructArray<InternalType_Clock> Clock
        {
            get
            {
                StructArray<InternalType_Clock> ret_array;
                ret_array = new StructArray<InternalType_Clock>();
                // Clock is variable attribute 3 and yields a StructArray of InternalType_Clock
                // element views, created afresh on each read.
                ret_array.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
                return ret_array;
            }
        }

        /// <summary>
        /// Element view for one Clock entry. StructArray sets its pointer through Init, and the
        /// string offsets 2 and 6 are relative to that element.
        /// </summary>
        public struct InternalType_Clock : ConfigInit
        {
            System.IntPtr m_dataPtr;
            /// <summary>
            /// Default value with a zero pointer, for which Invalid returns true.
            /// </summary>
            public static InternalType_Clock DummyObj;
            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
            public String dayStartTime
            {
                get
                {
                    return GData.ReadString(m_dataPtr, 2);
                }
            }

            public String dayEndTime
            {
                get
                {
                    return GData.ReadString(m_dataPtr, 6);
                }
            }

        }

    }

    /// <summary>
    /// Arrays
    /// </summary>
    public class ActivityPreviewArray
    {
		public readonly List< ActivityPreview > items;
        /// <summary>
        /// The array keeps the caller's list. items cannot be reassigned, but the list itself can
        /// still be changed through any shared reference.
        /// </summary>
        public ActivityPreviewArray (List< ActivityPreview > data){ items = data; }
    }

}
