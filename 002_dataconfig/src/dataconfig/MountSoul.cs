/*
 * Reads one mount soul record from config data at a pointer. Scalar and string fields sit at fixed
 * offsets from 2 to 58 in steps of 4, read through GData.ReadUInt32 or GData.ReadString. The two
 * attribute lists are variable-length fields 0 and 1, wrapped as StructArray views over
 * InternalType_Attr and InternalType_TupoAttr. Creator and Ctor build instances from a pointer,
 * and MountSoulArray holds a list of them.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct MountSoul
    {
        /// <summary>
        /// This pointer is the only state, so copies of the struct share the same underlying
        /// record. Zero means no record.
        /// </summary>
        private IntPtr m_dataPtr;

        public MountSoul(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static MountSoul Creator(IntPtr dataPtr)
        {
            return new MountSoul(dataPtr);
        }
        /// <summary>
        /// The getters do not call this, so check it before reading any field. It is true for
        /// DummyObj.
        /// </summary>
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

        #region

        public uint SoulID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public uint tupoClass
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public uint MaxtupoClass
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        public uint DisplayLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        public uint OpenClass
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        public uint ShowClass
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }

        /// <summary>
        /// Atlas and Icon sit at 26 and 30, and ActivateItemID follows at 34, so each string field
        /// takes a 4-byte slot in the fixed layout just like a uint.
        /// </summary>
        public string Atlas
        {
            get
            {
                return GData.ReadString(m_dataPtr, 26);
            }
        }

        public string Icon
        {
            get
            {
                return GData.ReadString(m_dataPtr, 30);
            }
        }

        public uint ActivateItemID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }

        public uint tupoNum
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 38);
            }
        }

        public uint ActivateTimes
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 42);
            }
        }

        public uint FightNum
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 46);
            }
        }

        /// <summary>
        /// Attr takes no slot in the fixed layout: tupoActivateItemID continues at 50, right after
        /// FightNum at 46. Attr is fetched as variable-length field 0, and each read returns a new
        /// StructArray.
        /// </summary>
        public StructArray<InternalType_Attr> Attr
        {
            get
            {
                StructArray<InternalType_Attr> ret = new StructArray<InternalType_Attr>();
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return ret;
            }
        }

        public uint tupoActivateItemID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 50);
            }
        }

        public uint tupoActivateItemNum
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 54);
            }
        }

        public uint TupoFightNum
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 58);
            }
        }

        /// <summary>
        /// TupoAttr is variable-length field 1, the second list declared in the record.
        /// </summary>
        public StructArray<InternalType_TupoAttr> TupoAttr
        {
            get
            {
                StructArray<InternalType_TupoAttr> ret = new StructArray<InternalType_TupoAttr>();
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return ret;
            }
        }

        // end struct;
        #endregion
        #region inner struct define
        public struct InternalType_Attr : ConfigInit
        {
            /// <summary>
            /// Offsets are relative to this element's own pointer, so AttrType is at 2 and
            /// AttrValue at 6 regardless of where the element lies in the outer record.
            /// </summary>
            private IntPtr m_dataPtr;
            /// <summary>
            /// Init is the setup path required by ConfigInit, so StructArray elements get their
            /// pointer through it rather than through a constructor.
            /// </summary>
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

            public uint AttrType
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            public uint AttrValue
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }

            /// <summary>
            /// This field has no initializer, so it holds a zero pointer and its Invalid is true.
            /// </summary>
            public static InternalType_Attr DummyObj;
        }
        public struct InternalType_TupoAttr : ConfigInit
        {
            /// <summary>
            /// Same two-field layout as InternalType_Attr (offsets 2 and 6) under a different
            /// element type.
            /// </summary>
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

            public uint TupoAttrType
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            public uint TupoAttrValue
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }

            public static InternalType_TupoAttr DummyObj;
        }
        // end inner struct;
        #endregion
        public static MountSoul DummyObj = default(MountSoul);
        /// <summary>
        /// Exposes Creator as a delegate so code that builds records from pointers can take it as a
        /// Func&lt;IntPtr, MountSoul&gt;.
        /// </summary>
        public static Func<IntPtr, MountSoul> Ctor = Creator;
    }

    /// <summary>
    /// Keeps the given list reference as-is. A null argument would be stored as null.
    /// </summary>
    public class MountSoulArray
    {
        public readonly List<MountSoul> items;

        public MountSoulArray(List<MountSoul> data)
        {
            items = data;
        }
    }
}
