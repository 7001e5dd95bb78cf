/*
 * Read-only view over one config record with two fixed fields and a list of award entries. The
 * award list is a StructArray of the nested InternalType_AwardList. Each element view holds its
 * own pointer and reads item_id and num at offsets 2 and 6 relative to that element.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace dataconfig{
    public struct ActPlayDownload
    {
        System.IntPtr m_dataPtr;
		public ActPlayDownload(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ActPlayDownload Creator(System.IntPtr dataPtr) { return new ActPlayDownload(dataPtr); }
        public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
        public static ActPlayDownload DummyObj = new ActPlayDownload();
        public static System.Func<System.IntPtr, ActPlayDownload> Ctor = Creator;
        public UInt32 id
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public UInt32 condition
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public StructArray<InternalType_AwardList> AwardList
        {
            get
            {
                StructArray<InternalType_AwardList> ret_array;
                ret_array = new StructArray<InternalType_AwardList>();
                // The award list is variable attribute 0. A new StructArray is created on each
                // read and initialised from that pointer.
                ret_array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return ret_array;
            }
        }

        /// <summary>
        /// Element views are set up through Init, not a constructor. Offsets below restart at 2 and
        /// are relative to the element's own pointer, not the parent record.
        /// </summary>
        public struct InternalType_AwardList : ConfigInit
        {
            System.IntPtr m_dataPtr;
            /// <summary>
            /// Default value with a zero pointer, so Invalid is true for it.
            /// </summary>
            public static InternalType_AwardList DummyObj;
            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
            public UInt32 item_id
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            public UInt32 num
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }

        }

    }

    /// <summary>
    /// Arrays
    /// </summary>
    public class ActPlayDownloadArray
    {
		public readonly List< ActPlayDownload > items;
        public ActPlayDownloadArray (List< ActPlayDownload > data){ items = data; }
    }

}
