/*
 * Reads one level picture row through a pointer. LevelID and FirstPicID are fixed uint fields, and
 * SpecialRules and ChannelPicture are lists of nested records found by variable index. Each nested
 * record holds its own pointer, set by Init, and reads its fields from offsets and indices that
 * count from the start within that record. LevelPictureArray wraps a list of rows.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct LevelPicture {
        private IntPtr m_dataPtr;
        public LevelPicture(IntPtr dataPtr) {
            m_dataPtr = dataPtr;
        }

        public static LevelPicture Creator(IntPtr dataPtr)
        {
            return new LevelPicture(dataPtr);
        }

        public bool Invalid()
        {
            return (m_dataPtr == IntPtr.Zero);
        }

        public uint LevelID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        public uint FirstPicID
        {
            get
            {
                // FirstPicID sits at offset 6, right after LevelID at 2; the two struct lists take
                // no fixed slots.
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        public StructArray<InternalType_SpecialRules> SpecialRules
        {
            get
            {
                // Each read builds a new StructArray wrapper over the list at index 0. The entries
                // are InternalType_SpecialRules records.
                StructArray<InternalType_SpecialRules> v = default(StructArray<InternalType_SpecialRules>);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return v;
            }
        }

        public StructArray<InternalType_ChannelPicture> ChannelPicture
        {
            get
            {
                StructArray<InternalType_ChannelPicture> v = default(StructArray<InternalType_ChannelPicture>);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return v;
            }
        }


        /// <summary>
        /// One rule entry with a level range and a picture list. Nothing here checks that MinLevel
        /// is not above MaxLevel.
        /// </summary>
        public  struct InternalType_SpecialRules : ConfigInit
        {
            public static InternalType_SpecialRules DummyObj;
            private IntPtr m_dataPtr;

            public void Init(IntPtr dataPtr)
            {
                this.m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return (m_dataPtr == IntPtr.Zero);
            }
            public uint MinLevel
            {
                get
                {
                    // Offsets inside the nested record start again at 2, counted from its own
                    // pointer.
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }
            public uint MaxLevel
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }
            public UInt32Array PicID
            {
                get
                {
                    // The picture list is this nested record's first list field, so it uses index
                    // 0 even though the outer row also has an index 0.
                    UInt32Array v = default(UInt32Array);
                    v.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                    return v;
                }
            }
        }
        /// <summary>
        /// Channel-to-picture entry; its list field comes before its fixed field in declaration
        /// order.
        /// </summary>
        public  struct InternalType_ChannelPicture : ConfigInit
        {
            public static InternalType_ChannelPicture DummyObj;
            private IntPtr m_dataPtr;

            public void Init(IntPtr dataPtr)
            {
                this.m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return (m_dataPtr == IntPtr.Zero);
            }
            public StringArray Channel
            {
                get
                {
                    StringArray v = default(StringArray);
                    v.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                    return v;
                }
            }
            public uint PicID
            {
                get
                {
                    // PicID reads offset 2 because offsets count only fixed fields, so Channel,
                    // declared first, takes no slot.
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }
        }
 		/// <summary>
 		/// Zero-pointer row; Invalid() is true for it.
 		/// </summary>
 		public static LevelPicture DummyObj = new LevelPicture();
        public static Func<IntPtr, LevelPicture> Ctor = Creator;
    }

    //--------------------------------------------------
    // Array
    //--------------------------------------------------
    public class LevelPictureArray{
        public readonly System.Collections.Generic.List<LevelPicture> items;
        public LevelPictureArray(System.Collections.Generic.List<LevelPicture> data) {
          items = data;
        }
    }
}
