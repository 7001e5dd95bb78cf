/*
 * Reads one mount relation record directly from config data at a pointer, without copying any
 * field into managed storage. Each scalar getter calls GData.ReadUInt32 at a fixed byte offset,
 * starting at 2 and rising by 4 per field (2, 6, 10, … 34). The two list fields are fetched by
 * index through GData.GetVariableAttributePtr and wrapped in StructArray views over the nested
 * element structs. Creator and Ctor build an instance from a pointer, and
 * MountRealationConfigArray holds a list of them.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct MountRealationConfig
    {
        /// <summary>
        /// This pointer is the struct's only state, so any copy of the struct reads the same
        /// memory. A zero value means there is no record.
        /// </summary>
        private IntPtr m_dataPtr;

        public MountRealationConfig(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static MountRealationConfig Creator(IntPtr dataPtr)
        {
            return new MountRealationConfig(dataPtr);
        }
        /// <summary>
        /// The getters do not check this themselves, so callers test it first. DummyObj and default
        /// values report true.
        /// </summary>
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

        #region

        public uint RelationID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public uint MountRare
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public uint RelationOrder
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        public uint Type
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        public uint MountNum
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        /// <summary>
        /// List fields take no fixed offset slot: Key below continues at 22, right after MountNum
        /// at 18. Index 0 is the first variable-length field and AttrRatio is index 1. Each read
        /// builds a new StructArray, so keep it in a local when looping.
        /// </summary>
        public StructArray<InternalType_AttrList> AttrList
        {
            get
            {
                StructArray<InternalType_AttrList> ret = new StructArray<InternalType_AttrList>();
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return ret;
            }
        }

        /// <summary>
        /// This is a scalar on the record itself, separate from the Key inside each AttrList
        /// element.
        /// </summary>
        public uint Key
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        public uint Value
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

        public uint ActiveLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 30);
            }
        }

        public uint Power
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }

        public StructArray<InternalType_AttrRatio> AttrRatio
        {
            get
            {
                StructArray<InternalType_AttrRatio> ret = new StructArray<InternalType_AttrRatio>();
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return ret;
            }
        }

        // end struct;
        #endregion
        #region inner struct define
        public struct InternalType_AttrList : ConfigInit
        {
            /// <summary>
            /// Offsets here are relative to the element pointer passed to Init, so they restart at
            /// 2 instead of continuing the outer record's sequence.
            /// </summary>
            private IntPtr m_dataPtr;
            /// <summary>
            /// Init takes the place of a constructor, so elements can be set up through the
            /// ConfigInit interface.
            /// </summary>
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

            public uint Key
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            public uint Value
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }

            /// <summary>
            /// This field is never assigned, so it holds a zero pointer and its Invalid returns
            /// true.
            /// </summary>
            public static InternalType_AttrList DummyObj;
        }
        public struct InternalType_AttrRatio : ConfigInit
        {
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

            public uint Key
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            public uint Value
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }

            public static InternalType_AttrRatio DummyObj;
        }
        // end inner struct;
        #endregion
        public static MountRealationConfig DummyObj = default(MountRealationConfig);
        /// <summary>
        /// Ctor is bound to Creator so that code holding only a Func&lt;IntPtr, T&gt; can build
        /// this record type from a pointer.
        /// </summary>
        public static Func<IntPtr, MountRealationConfig> Ctor = Creator;
    }

    /// <summary>
    /// Stores the list it is given by reference, without copying. The field is readonly, but the
    /// list's contents can still change.
    /// </summary>
    public class MountRealationConfigArray
    {
        public readonly List<MountRealationConfig> items;

        public MountRealationConfigArray(List<MountRealationConfig> data)
        {
            items = data;
        }
    }
}
