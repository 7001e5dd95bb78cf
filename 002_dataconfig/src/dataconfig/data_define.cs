/*
 * Gives typed, read-only access to rows of binary config tables, with robot, role, and rotary-cost
 * rows among them. Each row struct holds only a native pointer, and every property getter calls
 * GData to read a UInt32 at a fixed offset. For list columns, a getter calls
 * GData.GetVariableAttributePtr and returns a StructArray or UInt32Array built over that pointer.
 * List elements are nested structs that implement ConfigInit and get their pointer through Init
 * rather than a constructor. Each row type also has a List-wrapping *Array class, a static
 * DummyObj whose pointer is zero, and a static Ctor delegate that turns a pointer into a row.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using dataconfig;





namespace dataconfig
{
    /// <summary>
    /// A row view that holds nothing but a pointer. Every property reads through that pointer each
    /// time it is called, so no value is copied when the row is made. Copying the struct copies
    /// only the pointer, so all copies read the same data.
    /// </summary>
    public struct RobotSummary
    {
        #region Variable Field
        /// <summary>
        /// This pointer is the row's only state. It is set once in the constructor, and the struct
        /// never changes it afterwards. When it is IntPtr.Zero, the row is the invalid placeholder
        /// that Invalid() reports.
        /// </summary>
        private System.IntPtr m_dataPtr;
        #endregion
        #region Constructors
        /// <summary>
        /// The constructor stores the pointer without checking it. Passing IntPtr.Zero gives a row
        /// for which Invalid() returns true, and no error is raised here.
        /// </summary>
        public RobotSummary(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        /// <summary>
        /// A static factory that does the same as the constructor. Its shape matches
        /// Func&lt;IntPtr, RobotSummary&gt;, which is what allows the Ctor field to point at it.
        /// </summary>
        public static RobotSummary Creator(System.IntPtr dataPtr)
        {
            return new RobotSummary(dataPtr);
        }
        #endregion

        /// <summary>
        /// The only validity test this struct has is whether the pointer is zero. A non-zero
        /// pointer counts as valid whether or not it points at a real row, so callers should test
        /// for the zero case before reading properties.
        /// </summary>
        public bool Invalid() { return (m_dataPtr == System.IntPtr.Zero); }


        /// <summary>
        /// Created with the parameterless struct constructor, so its pointer is IntPtr.Zero and
        /// Invalid() returns true. It can serve as a "no row" value without allocation, but its
        /// properties must not be read.
        /// </summary>
        static public RobotSummary DummyObj = new RobotSummary();
        /// <summary>
        /// A delegate that maps a pointer to a row through Creator. Code that only holds an IntPtr
        /// can use it to build a RobotSummary without naming the constructor.
        /// </summary>
        static public System.Func<System.IntPtr, RobotSummary> Ctor = RobotSummary.Creator;

        #region Function Field
        /// <summary>
        /// The first fixed column, read at offset 2. Each later column in this struct sits 4
        /// further on: 6, 10, 14 and so on, up to 42.
        /// </summary>
        public uint RobotType
        {
            get
            {
                System.UInt32 retValue;
                // The value is not cached. Each get calls GData.ReadUInt32 again, so calling the
                // getter in a loop repeats the read every time.
                retValue = GData.ReadUInt32(m_dataPtr, 2);
                return retValue;
            }
        }

        /// <summary>
        /// The second column, at 2 + 4 = 6. If a column is added or removed in the data layout,
        /// every offset after it here must move by 4 to stay in step.
        /// </summary>
        public uint AttributeID
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 6);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 10, the third UInt32 column. It shares its name with
        /// RobotVocationalSkill.VocSkillGroup, but nothing in this struct joins the two.
        /// </summary>
        public uint VocSkillGroup
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 10);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 14, the fourth column. Like the others, it gives a bare uint with no range check
        /// here.
        /// </summary>
        public uint PasSkillGroup
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 14);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 18, the fifth column, found as 2 + 4 × 4.
        /// </summary>
        public uint PetsGroup
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 18);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 22, the sixth column.
        /// </summary>
        public uint FashionID
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 22);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 26, the seventh column.
        /// </summary>
        public uint HorseGroupID
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 26);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 30, the eighth column. The name matches RobotTitleTX.TXTitleID, but no lookup
        /// between the two happens in this file.
        /// </summary>
        public uint TXTitleID
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 30);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 34, the ninth column. The name matches RobotTitleCH.CHTitleID, but this struct
        /// does no lookup.
        /// </summary>
        public uint CHTitleID
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 34);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 38, the tenth column.
        /// </summary>
        public uint RobotAI
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 38);
                return retValue;
            }
        }

        /// <summary>
        /// The last column, at offset 42 = 2 + 4 × 10, so this row reads 11 UInt32 values in all.
        /// It comes back as a uint number like every other column, not as text.
        /// </summary>
        public uint RobotName
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 42);
                return retValue;
            }
        }
        #endregion
    }
    /// <summary>
    /// Wraps a list of RobotSummary rows. Since the rows are pointer views, the list holds pointers
    /// and not copies of the data.
    /// </summary>
    public class RobotSummaryArray
    {
        /// <summary>
        /// Marking this readonly stops the field from being reassigned, but the List itself can
        /// still have items added or removed.
        /// </summary>
        public readonly List<RobotSummary> items;
        /// <summary>
        /// Stores the list reference it is given and does not copy it. Later changes to the
        /// caller's list show up through items. Passing null leaves items null.
        /// </summary>
        public RobotSummaryArray(List<RobotSummary> data)
        {
            items = data;
        }
    }

    /// <summary>
    /// A row with three fixed UInt32 columns at offsets 2, 6 and 10, followed by one
    /// variable-length list of (CHID, Weight) entries.
    /// </summary>
    public struct RobotTitleCH
    {
        #region Variable Field
        /// <summary>
        /// The only state of the row. A zero value marks it invalid, as for every row struct here.
        /// </summary>
        private System.IntPtr m_dataPtr;
        #endregion
        #region Constructors
        /// <summary>
        /// Stores the pointer without checking it, so a zero pointer gives a row for which
        /// Invalid() is true.
        /// </summary>
        public RobotTitleCH(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        /// <summary>
        /// Has the shape Func&lt;IntPtr, RobotTitleCH&gt; so that the Ctor field can point at it.
        /// </summary>
        public static RobotTitleCH Creator(System.IntPtr dataPtr)
        {
            return new RobotTitleCH(dataPtr);
        }
        #endregion

        /// <summary>
        /// Returns true only when the pointer is zero. It does not check that a non-zero pointer
        /// points at a real row.
        /// </summary>
        public bool Invalid() { return (m_dataPtr == System.IntPtr.Zero); }


        /// <summary>
        /// A default struct with a zero pointer, so Invalid() is true for it and none of its
        /// properties should be read.
        /// </summary>
        static public RobotTitleCH DummyObj = new RobotTitleCH();
        /// <summary>
        /// Lets code that holds only a pointer build a RobotTitleCH through Creator.
        /// </summary>
        static public System.Func<System.IntPtr, RobotTitleCH> Ctor = RobotTitleCH.Creator;

        #region Function Field
        /// <summary>
        /// The first fixed column, at offset 2.
        /// </summary>
        public uint CHTitleID
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 2);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 6, the second fixed column.
        /// </summary>
        public uint LevelFloor
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 6);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 10, the third and last fixed column. The list column below is not found by offset
        /// but by variable attribute index.
        /// </summary>
        public uint OpenDay
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 10);
                return retValue;
            }
        }

        /// <summary>
        /// The list column. Each get builds a new StructArray and calls Init on it with the pointer
        /// for variable attribute 0, so code that loops over the list should store the result once
        /// rather than calling the getter repeatedly.
        /// </summary>
        public StructArray<InternalType_Parameter> Parameter
        {
            get
            {
                StructArray<InternalType_Parameter> retValue;
                retValue = new StructArray<InternalType_Parameter>();
                // Index 0 picks the first variable-length attribute of this row. It counts
                // separately from the fixed byte offsets above and must match the attribute's
                // position in the data.
                retValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return retValue;
            }
        }
        #endregion
        /// <summary>
        /// One entry of the Parameter list. It has no constructor that takes a pointer, so its
        /// state arrives only through ConfigInit.Init. A value made with default stays invalid
        /// until Init is called.
        /// </summary>
        public struct InternalType_Parameter : ConfigInit
        {
            #region Variable Field
            private System.IntPtr m_dataPtr;
            #endregion

            #region Intialization Function
            /// <summary>
            /// Sets the entry's pointer. As a struct method, it changes only the copy it is called
            /// on, so calling Init on a copy leaves the original unchanged.
            /// </summary>
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            #endregion
            /// <summary>
            /// Returns true while Init has not set a non-zero pointer.
            /// </summary>
            public bool Invalid() { return (m_dataPtr == System.IntPtr.Zero); }


            /// <summary>
            /// Has no initializer, so it holds the default value with a zero pointer, and Invalid()
            /// is true for it.
            /// </summary>
            static public InternalType_Parameter DummyObj;
            #region Function Field
            /// <summary>
            /// The first field of an entry, at offset 2 from the entry's own pointer and not from
            /// the row's pointer.
            /// </summary>
            public uint CHID
            {
                get
                {
                    System.UInt32 retValue;
                    retValue = GData.ReadUInt32(m_dataPtr, 2);
                    return retValue;
                }
            }

            /// <summary>
            /// Offset 6 within the entry, so each entry reads two UInt32 values in total.
            /// </summary>
            public uint Weight
            {
                get
                {
                    System.UInt32 retValue;
                    retValue = GData.ReadUInt32(m_dataPtr, 6);
                    return retValue;
                }
            }
            #endregion
        }
    }
    /// <summary>
    /// A list wrapper for RobotTitleCH rows. It stores the given reference without copying it, and
    /// items can be null if null was passed in.
    /// </summary>
    public class RobotTitleCHArray
    {
        public readonly List<RobotTitleCH> items;
        public RobotTitleCHArray(List<RobotTitleCH> data)
        {
            items = data;
        }
    }

    /// <summary>
    /// Has the same layout as RobotTitleCH: three fixed columns at 2, 6 and 10, plus variable
    /// attribute 0 holding (TXID, Weight) entries. The two types are separate, so a value of one
    /// cannot be passed where the other is expected.
    /// </summary>
    public struct RobotTitleTX
    {
        #region Variable Field
        /// <summary>
        /// The single pointer this row reads through. It is zero for the invalid placeholder.
        /// </summary>
        private System.IntPtr m_dataPtr;
        #endregion
        #region Constructors
        /// <summary>
        /// Stores the pointer as given, with no check.
        /// </summary>
        public RobotTitleTX(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        /// <summary>
        /// Lets the Ctor delegate below build a RobotTitleTX.
        /// </summary>
        public static RobotTitleTX Creator(System.IntPtr dataPtr)
        {
            return new RobotTitleTX(dataPtr);
        }
        #endregion

        /// <summary>
        /// Returns true only for a zero pointer.
        /// </summary>
        public bool Invalid() { return (m_dataPtr == System.IntPtr.Zero); }


        /// <summary>
        /// A default value with a zero pointer, usable as a "no row" marker.
        /// </summary>
        static public RobotTitleTX DummyObj = new RobotTitleTX();
        /// <summary>
        /// Maps a pointer to a RobotTitleTX through Creator.
        /// </summary>
        static public System.Func<System.IntPtr, RobotTitleTX> Ctor = RobotTitleTX.Creator;

        #region Function Field
        /// <summary>
        /// The first fixed column, at offset 2.
        /// </summary>
        public uint TXTitleID
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 2);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 6.
        /// </summary>
        public uint LevelFloor
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 6);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 10, the last fixed column.
        /// </summary>
        public uint OpenDay
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 10);
                return retValue;
            }
        }

        /// <summary>
        /// A new StructArray is built and initialised on each access from variable attribute 0.
        /// Reading it twice gives two separate wrapper values over the same pointer.
        /// </summary>
        public StructArray<InternalType_Parameter> Parameter
        {
            get
            {
                StructArray<InternalType_Parameter> retValue;
                retValue = new StructArray<InternalType_Parameter>();
                // Index 0 counts variable attributes, not bytes. This row has exactly one such
                // attribute.
                retValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return retValue;
            }
        }
        #endregion
        /// <summary>
        /// A list entry with two UInt32 fields. Like the other ConfigInit entries, it gets its
        /// pointer only through Init.
        /// </summary>
        public struct InternalType_Parameter : ConfigInit
        {
            #region Variable Field
            private System.IntPtr m_dataPtr;
            #endregion

            #region Intialization Function
            /// <summary>
            /// Sets the pointer on this copy only, since the type is a struct.
            /// </summary>
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            #endregion
            /// <summary>
            /// Stays true until Init has been given a non-zero pointer.
            /// </summary>
            public bool Invalid() { return (m_dataPtr == System.IntPtr.Zero); }


            /// <summary>
            /// Left at its default value, so its pointer is zero.
            /// </summary>
            static public InternalType_Parameter DummyObj;
            #region Function Field
            /// <summary>
            /// Read at offset 2 from the entry's pointer.
            /// </summary>
            public uint TXID
            {
                get
                {
                    System.UInt32 retValue;
                    retValue = GData.ReadUInt32(m_dataPtr, 2);
                    return retValue;
                }
            }

            /// <summary>
            /// Read at offset 6 from the entry's pointer. It is the last of the entry's two fields.
            /// </summary>
            public uint Weight
            {
                get
                {
                    System.UInt32 retValue;
                    retValue = GData.ReadUInt32(m_dataPtr, 6);
                    return retValue;
                }
            }
            #endregion
        }
    }
    /// <summary>
    /// Holds the given List&lt;RobotTitleTX&gt; reference as is, without copying.
    /// </summary>
    public class RobotTitleTXArray
    {
        public readonly List<RobotTitleTX> items;
        public RobotTitleTXArray(List<RobotTitleTX> data)
        {
            items = data;
        }
    }

    /// <summary>
    /// A row with three fixed columns at 2, 6 and 10, and three variable-length attributes.
    /// Variable index 0 is a plain UInt32 list, index 1 is a list of (ActSkill, ActLv) pairs and
    /// index 2 is a list of (PasSkill, PasLv) pairs.
    /// </summary>
    public struct RobotVocationalSkill
    {
        #region Variable Field
        /// <summary>
        /// The row's only state. A zero value marks the invalid placeholder.
        /// </summary>
        private System.IntPtr m_dataPtr;
        #endregion
        #region Constructors
        /// <summary>
        /// Stores the pointer without checking it.
        /// </summary>
        public RobotVocationalSkill(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        /// <summary>
        /// A factory with the Func&lt;IntPtr, RobotVocationalSkill&gt; shape, used by Ctor.
        /// </summary>
        public static RobotVocationalSkill Creator(System.IntPtr dataPtr)
        {
            return new RobotVocationalSkill(dataPtr);
        }
        #endregion

        /// <summary>
        /// A zero-pointer test, and the only validity check this struct offers.
        /// </summary>
        public bool Invalid() { return (m_dataPtr == System.IntPtr.Zero); }


        /// <summary>
        /// Parameterless construction gives a zero pointer, so Invalid() is true for it.
        /// </summary>
        static public RobotVocationalSkill DummyObj = new RobotVocationalSkill();
        /// <summary>
        /// Builds a RobotVocationalSkill from a pointer through Creator.
        /// </summary>
        static public System.Func<System.IntPtr, RobotVocationalSkill> Ctor = RobotVocationalSkill.Creator;

        #region Function Field
        /// <summary>
        /// Offset 2, the first fixed column.
        /// </summary>
        public uint VocSkillGroup
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 2);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 6.
        /// </summary>
        public uint Profession
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 6);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 10, the last fixed column of this row.
        /// </summary>
        public uint LevelFloor
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 10);
                return retValue;
            }
        }

        /// <summary>
        /// Variable attribute 0, returned as a UInt32Array and not a StructArray, because its
        /// elements are bare numbers rather than multi-field entries. A new wrapper is built on
        /// every get.
        /// </summary>
        public UInt32Array NormalAtk
        {
            get
            {
                UInt32Array retValue;
                retValue = new UInt32Array();
                retValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return retValue;
            }
        }

        /// <summary>
        /// Variable attribute 1. The indices 0, 1 and 2 used by these three getters must stay in
        /// the same order as the attributes in the data. Swapping them would read one list with
        /// another list's element layout.
        /// </summary>
        public StructArray<InternalType_Parameter1> Parameter1
        {
            get
            {
                StructArray<InternalType_Parameter1> retValue;
                retValue = new StructArray<InternalType_Parameter1>();
                retValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return retValue;
            }
        }

        /// <summary>
        /// Variable attribute 2, the last of the three lists. It is read with the two-field layout
        /// of InternalType_Parameter2.
        /// </summary>
        public StructArray<InternalType_Parameter2> Parameter2
        {
            get
            {
                StructArray<InternalType_Parameter2> retValue;
                retValue = new StructArray<InternalType_Parameter2>();
                retValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return retValue;
            }
        }
        #endregion
        /// <summary>
        /// An element of the list at variable index 1. It reads two UInt32 values at offsets 2 and
        /// 6 from its own pointer.
        /// </summary>
        public struct InternalType_Parameter1 : ConfigInit
        {
            #region Variable Field
            private System.IntPtr m_dataPtr;
            #endregion

            #region Intialization Function
            /// <summary>
            /// Sets the element's pointer. The element is invalid until this is called with a
            /// non-zero value.
            /// </summary>
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            #endregion
            /// <summary>
            /// Returns true for the default state with a zero pointer.
            /// </summary>
            public bool Invalid() { return (m_dataPtr == System.IntPtr.Zero); }


            /// <summary>
            /// Has no initializer, so it holds the zero-pointer default.
            /// </summary>
            static public InternalType_Parameter1 DummyObj;
            #region Function Field
            /// <summary>
            /// Offset 2 within the element.
            /// </summary>
            public uint ActSkill
            {
                get
                {
                    System.UInt32 retValue;
                    retValue = GData.ReadUInt32(m_dataPtr, 2);
                    return retValue;
                }
            }

            /// <summary>
            /// Offset 6 within the element.
            /// </summary>
            public uint ActLv
            {
                get
                {
                    System.UInt32 retValue;
                    retValue = GData.ReadUInt32(m_dataPtr, 6);
                    return retValue;
                }
            }
            #endregion
        }
        /// <summary>
        /// An element of the list at variable index 2. Its layout matches InternalType_Parameter1,
        /// but it is a distinct type, so the two lists cannot be mixed up.
        /// </summary>
        public struct InternalType_Parameter2 : ConfigInit
        {
            #region Variable Field
            private System.IntPtr m_dataPtr;
            #endregion

            #region Intialization Function
            /// <summary>
            /// The only way this element gets its pointer.
            /// </summary>
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            #endregion
            /// <summary>
            /// True until Init stores a non-zero pointer.
            /// </summary>
            public bool Invalid() { return (m_dataPtr == System.IntPtr.Zero); }


            /// <summary>
            /// The default value, with a zero pointer.
            /// </summary>
            static public InternalType_Parameter2 DummyObj;
            #region Function Field
            /// <summary>
            /// Offset 2 within the element.
            /// </summary>
            public uint PasSkill
            {
                get
                {
                    System.UInt32 retValue;
                    retValue = GData.ReadUInt32(m_dataPtr, 2);
                    return retValue;
                }
            }

            /// <summary>
            /// Offset 6 within the element, the second and last field.
            /// </summary>
            public uint PasLv
            {
                get
                {
                    System.UInt32 retValue;
                    retValue = GData.ReadUInt32(m_dataPtr, 6);
                    return retValue;
                }
            }
            #endregion
        }
    }
    /// <summary>
    /// Keeps the caller's list reference. Changes made to that list after construction are visible
    /// through items.
    /// </summary>
    public class RobotVocationalSkillArray
    {
        public readonly List<RobotVocationalSkill> items;
        public RobotVocationalSkillArray(List<RobotVocationalSkill> data)
        {
            items = data;
        }
    }

    /// <summary>
    /// A row with one fixed column at offset 2 and a variable-length list of (RobotType, Weight)
    /// entries at variable attribute 0.
    /// </summary>
    public struct RobotWeight
    {
        #region Variable Field
        /// <summary>
        /// A zero value marks the placeholder row.
        /// </summary>
        private System.IntPtr m_dataPtr;
        #endregion
        #region Constructors
        /// <summary>
        /// Stores the pointer without validating it.
        /// </summary>
        public RobotWeight(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        /// <summary>
        /// The factory that Ctor refers to.
        /// </summary>
        public static RobotWeight Creator(System.IntPtr dataPtr)
        {
            return new RobotWeight(dataPtr);
        }
        #endregion

        /// <summary>
        /// True only when the pointer is zero.
        /// </summary>
        public bool Invalid() { return (m_dataPtr == System.IntPtr.Zero); }


        /// <summary>
        /// A zero-pointer default row.
        /// </summary>
        static public RobotWeight DummyObj = new RobotWeight();
        /// <summary>
        /// Turns a pointer into a RobotWeight through Creator.
        /// </summary>
        static public System.Func<System.IntPtr, RobotWeight> Ctor = RobotWeight.Creator;

        #region Function Field
        /// <summary>
        /// The single fixed column, at offset 2.
        /// </summary>
        public uint RobotID
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 2);
                return retValue;
            }
        }

        /// <summary>
        /// Each access builds and initialises a fresh StructArray from variable attribute 0. The
        /// getter does not check or cap the number of entries.
        /// </summary>
        public StructArray<InternalType_Parameter> Parameter
        {
            get
            {
                StructArray<InternalType_Parameter> retValue;
                retValue = new StructArray<InternalType_Parameter>();
                retValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return retValue;
            }
        }
        #endregion
        /// <summary>
        /// A list entry with two UInt32 fields, whose pointer is set only through Init.
        /// </summary>
        public struct InternalType_Parameter : ConfigInit
        {
            #region Variable Field
            private System.IntPtr m_dataPtr;
            #endregion

            #region Intialization Function
            /// <summary>
            /// Sets the pointer on this struct copy.
            /// </summary>
            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            #endregion
            /// <summary>
            /// Invalid while the pointer is zero.
            /// </summary>
            public bool Invalid() { return (m_dataPtr == System.IntPtr.Zero); }


            /// <summary>
            /// Left at default, so its pointer is zero.
            /// </summary>
            static public InternalType_Parameter DummyObj;
            #region Function Field
            /// <summary>
            /// Offset 2 within the entry. It has the same name as RobotSummary.RobotType, but no
            /// lookup links the two here.
            /// </summary>
            public uint RobotType
            {
                get
                {
                    System.UInt32 retValue;
                    retValue = GData.ReadUInt32(m_dataPtr, 2);
                    return retValue;
                }
            }

            /// <summary>
            /// Offset 6 within the entry.
            /// </summary>
            public uint Weight
            {
                get
                {
                    System.UInt32 retValue;
                    retValue = GData.ReadUInt32(m_dataPtr, 6);
                    return retValue;
                }
            }
            #endregion
        }
    }
    /// <summary>
    /// Wraps the given list by reference, with no copy and no null check.
    /// </summary>
    public class RobotWeightArray
    {
        public readonly List<RobotWeight> items;
        public RobotWeightArray(List<RobotWeight> data)
        {
            items = data;
        }
    }

    /// <summary>
    /// A row with three fixed UInt32 columns at offsets 2, 6 and 10, and no variable-length
    /// attributes.
    /// </summary>
    public struct RobScoreRatio
    {
        #region Variable Field
        /// <summary>
        /// The single pointer that every getter reads through.
        /// </summary>
        private System.IntPtr m_dataPtr;
        #endregion
        #region Constructors
        /// <summary>
        /// Stores the pointer as given.
        /// </summary>
        public RobScoreRatio(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        /// <summary>
        /// The factory matching the Ctor delegate's shape.
        /// </summary>
        public static RobScoreRatio Creator(System.IntPtr dataPtr)
        {
            return new RobScoreRatio(dataPtr);
        }
        #endregion

        /// <summary>
        /// Reports a zero pointer.
        /// </summary>
        public bool Invalid() { return (m_dataPtr == System.IntPtr.Zero); }


        /// <summary>
        /// A placeholder row with a zero pointer.
        /// </summary>
        static public RobScoreRatio DummyObj = new RobScoreRatio();
        /// <summary>
        /// Maps a pointer to a RobScoreRatio through Creator.
        /// </summary>
        static public System.Func<System.IntPtr, RobScoreRatio> Ctor = RobScoreRatio.Creator;

        #region Function Field
        /// <summary>
        /// Offset 2.
        /// </summary>
        public uint IndexID
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 2);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 6. Nothing in this struct checks that ScoreMin is no greater than ScoreMax, so
        /// any such check must happen where the values are used.
        /// </summary>
        public uint ScoreMin
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 6);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 10, the last column of this row.
        /// </summary>
        public uint ScoreMax
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 10);
                return retValue;
            }
        }
        #endregion
    }
    /// <summary>
    /// Holds the given List&lt;RobScoreRatio&gt; reference directly.
    /// </summary>
    public class RobScoreRatioArray
    {
        public readonly List<RobScoreRatio> items;
        public RobScoreRatioArray(List<RobScoreRatio> data)
        {
            items = data;
        }
    }

    /// <summary>
    /// A wide row with only fixed columns. There are 101 UInt32 values, read from offset 2 to
    /// offset 402 in steps of 4, so column k (counting from 0) sits at 2 + 4k. Inserting a column
    /// anywhere means shifting every later offset by 4.
    /// </summary>
    public struct RoleBaseAttr
    {
        #region Variable Field
        /// <summary>
        /// The only state of the row. Every one of the 101 getters reads through it.
        /// </summary>
        private System.IntPtr m_dataPtr;
        #endregion
        #region Constructors
        /// <summary>
        /// Stores the pointer with no check.
        /// </summary>
        public RoleBaseAttr(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        /// <summary>
        /// The factory used by Ctor.
        /// </summary>
        public static RoleBaseAttr Creator(System.IntPtr dataPtr)
        {
            return new RoleBaseAttr(dataPtr);
        }
        #endregion

        /// <summary>
        /// Returns true for a zero pointer only. It does not check the row's length.
        /// </summary>
        public bool Invalid() { return (m_dataPtr == System.IntPtr.Zero); }


        /// <summary>
        /// The default zero-pointer row.
        /// </summary>
        static public RoleBaseAttr DummyObj = new RoleBaseAttr();
        /// <summary>
        /// Lets code that holds only a pointer build a RoleBaseAttr.
        /// </summary>
        static public System.Func<System.IntPtr, RoleBaseAttr> Ctor = RoleBaseAttr.Creator;

        #region Function Field
        /// <summary>
        /// Column 0, at offset 2. The name is lowercase as declared.
        /// </summary>
        public uint level
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 2);
                return retValue;
            }
        }

        /// <summary>
        /// Column 1, at offset 6.
        /// </summary>
        public uint Weapon
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 6);
                return retValue;
            }
        }

        /// <summary>
        /// Column 2, at offset 10. The name is lowercase as declared.
        /// </summary>
        public uint strength
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 10);
                return retValue;
            }
        }

        public uint Endurance
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 14);
                return retValue;
            }
        }

        public uint Quality
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 18);
                return retValue;
            }
        }

        public uint Dexterity
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 22);
                return retValue;
            }
        }

        public uint Shenfa
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 26);
                return retValue;
            }
        }

        /// <summary>
        /// Column 7, at 2 + 4 × 7 = 30.
        /// </summary>
        public uint Hp
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 30);
                return retValue;
            }
        }

        public uint HpSpeed
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 34);
                return retValue;
            }
        }

        public uint OutAttack
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 38);
                return retValue;
            }
        }

        public uint OutDefence
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 42);
                return retValue;
            }
        }

        public uint InterAttack
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 46);
                return retValue;
            }
        }

        public uint InterDefence
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 50);
                return retValue;
            }
        }

        /// <summary>
        /// Column 13, at offset 54. It is the first of the FireAttack through WoodDefence pairs,
        /// which take up offsets 54 to 82.
        /// </summary>
        public uint FireAttack
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 54);
                return retValue;
            }
        }

        public uint FireDefence
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 58);
                return retValue;
            }
        }

        public uint WaterAttack
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 62);
                return retValue;
            }
        }

        public uint WaterDefence
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 66);
                return retValue;
            }
        }

        public uint EarthAttack
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 70);
                return retValue;
            }
        }

        public uint EarthDefence
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 74);
                return retValue;
            }
        }

        public uint WoodAttack
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 78);
                return retValue;
            }
        }

        public uint WoodDefence
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 82);
                return retValue;
            }
        }

        /// <summary>
        /// Column 21, at offset 86.
        /// </summary>
        public uint AllDefence
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 86);
                return retValue;
            }
        }

        public uint IgnoreAllDef
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 90);
                return retValue;
            }
        }

        public uint CritRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 94);
                return retValue;
            }
        }

        public uint AntiCritRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 98);
                return retValue;
            }
        }

        public uint CritHurt
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 102);
                return retValue;
            }
        }

        public uint AntiCritHurt
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 106);
                return retValue;
            }
        }

        public uint HitRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 110);
                return retValue;
            }
        }

        public uint Dodge
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 114);
                return retValue;
            }
        }

        public uint Block
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 118);
                return retValue;
            }
        }

        public uint AntiBlock
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 122);
                return retValue;
            }
        }

        public uint BlockHurtRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 126);
                return retValue;
            }
        }

        public uint DefBlockHurtRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 130);
                return retValue;
            }
        }

        /// <summary>
        /// Column 33, at offset 134.
        /// </summary>
        public uint HolyAttack
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 134);
                return retValue;
            }
        }

        public uint HolyDefence
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 138);
                return retValue;
            }
        }

        public uint HurtToHp
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 142);
                return retValue;
            }
        }

        public uint DefAddHP
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 146);
                return retValue;
            }
        }

        public uint AttrEffectRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 150);
                return retValue;
            }
        }

        public uint DefAttrEffectRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 154);
                return retValue;
            }
        }

        public uint ErtigoRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 158);
                return retValue;
            }
        }

        public uint DefErtigoRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 162);
                return retValue;
            }
        }

        public uint FixedBodyRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 166);
                return retValue;
            }
        }

        public uint DefFixedBodyRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 170);
                return retValue;
            }
        }

        public uint SlowRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 174);
                return retValue;
            }
        }

        public uint DefSlowRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 178);
                return retValue;
            }
        }

        public uint SlientRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 182);
                return retValue;
            }
        }

        public uint DefSlientRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 186);
                return retValue;
            }
        }

        public uint AttrEffectTm
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 190);
                return retValue;
            }
        }

        public uint DefAttrEffectTm
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 194);
                return retValue;
            }
        }

        public uint ErtigoTm
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 198);
                return retValue;
            }
        }

        public uint DefErtigoTm
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 202);
                return retValue;
            }
        }

        public uint FixedBodyTm
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 206);
                return retValue;
            }
        }

        public uint DefFixedBodyTm
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 210);
                return retValue;
            }
        }

        public uint SlowTm
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 214);
                return retValue;
            }
        }

        public uint DefSlowTm
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 218);
                return retValue;
            }
        }

        public uint SilentTm
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 222);
                return retValue;
            }
        }

        public uint DefSilentTm
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 226);
                return retValue;
            }
        }

        /// <summary>
        /// Column 57, at offset 230.
        /// </summary>
        public uint DefNegativeEffectRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 230);
                return retValue;
            }
        }

        public uint DefNegativeEffectTm
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 234);
                return retValue;
            }
        }

        /// <summary>
        /// Column 59, at offset 238. It is the first of the columns whose names have the form XToY,
        /// which run through offset 398.
        /// </summary>
        public uint StrengthToOutAttack
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 238);
                return retValue;
            }
        }

        public uint StrengthToInterAttack
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 242);
                return retValue;
            }
        }

        public uint EnduranceToOutDefence
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 246);
                return retValue;
            }
        }

        public uint EnduranceToInterDefence
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 250);
                return retValue;
            }
        }

        public uint EnduranceToBlock
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 254);
                return retValue;
            }
        }

        public uint DexterityToHitRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 258);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 262. This column and DexterityCirtRate2 to DexterityCirtRate5 take five
        /// neighbouring slots, from 262 to 278.
        /// </summary>
        public uint DexterityCirtRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 262);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 266, directly after DexterityCirtRate.
        /// </summary>
        public uint DexterityCirtRate2
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 266);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 270.
        /// </summary>
        public uint DexterityCirtRate3
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 270);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 274.
        /// </summary>
        public uint DexterityCirtRate4
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 274);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 278, the last of the five numbered columns.
        /// </summary>
        public uint DexterityCirtRate5
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 278);
                return retValue;
            }
        }

        public uint ShenfaToDodgeRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 282);
                return retValue;
            }
        }

        public uint ShenfaToAntiCritRateRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 286);
                return retValue;
            }
        }

        public uint ShenfaToAllDefRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 290);
                return retValue;
            }
        }

        public uint ShenfaToAntiBlock
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 294);
                return retValue;
            }
        }

        public uint QualityToHpRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 298);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 302. This column and QualityToAntiCritRateRate2 to QualityToAntiCritRateRate5
        /// fill offsets 302 to 318.
        /// </summary>
        public uint QualityToAntiCritRateRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 302);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 306.
        /// </summary>
        public uint QualityToAntiCritRateRate2
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 306);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 310.
        /// </summary>
        public uint QualityToAntiCritRateRate3
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 310);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 314.
        /// </summary>
        public uint QualityToAntiCritRateRate4
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 314);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 318.
        /// </summary>
        public uint QualityToAntiCritRateRate5
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 318);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 322. This is the first of four columns whose names begin with AllDefTo.
        /// </summary>
        public uint AllDefToFireDefRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 322);
                return retValue;
            }
        }

        public uint AllDefToWaterDefRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 326);
                return retValue;
            }
        }

        public uint AllDefToEarthDefRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 330);
                return retValue;
            }
        }

        public uint AllDefToWoodDefRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 334);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 338. This is the first of the 16 columns whose names begin with AttrEffect,
        /// DefRate or DefAttrEffect, which end at 398.
        /// </summary>
        public uint AttrEffectRateToErtigoRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 338);
                return retValue;
            }
        }

        public uint AttrEffectRateToFixedBodyRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 342);
                return retValue;
            }
        }

        public uint AttrEffectRateToSlowRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 346);
                return retValue;
            }
        }

        public uint AttrEffectRateToSlientRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 350);
                return retValue;
            }
        }

        public uint DefRateToErtigoRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 354);
                return retValue;
            }
        }

        public uint DefRateToFixedBodyRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 358);
                return retValue;
            }
        }

        public uint DefRateToSlowRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 362);
                return retValue;
            }
        }

        public uint DefRateToSlientRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 366);
                return retValue;
            }
        }

        public uint AttrEffectTmToErtigoTmRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 370);
                return retValue;
            }
        }

        public uint AttrEffectTmToFixedBodyTmRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 374);
                return retValue;
            }
        }

        public uint AttrEffectTmToSlowTmRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 378);
                return retValue;
            }
        }

        public uint AttrEffectTmToSlientTmRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 382);
                return retValue;
            }
        }

        public uint DefAttrEffectTmToDefErtigoTmRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 386);
                return retValue;
            }
        }

        public uint DefAttrEffectTmToDefFixedBodyTmRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 390);
                return retValue;
            }
        }

        public uint DefAttrEffectTmToDefSlowTmRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 394);
                return retValue;
            }
        }

        public uint DefAttrEffectTmToDefSlientTmRate
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 398);
                return retValue;
            }
        }

        /// <summary>
        /// Column 100, the last one, at offset 402 = 2 + 4 × 100. The final UInt32 read reaches 4
        /// bytes past that point.
        /// </summary>
        public uint Fighting
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 402);
                return retValue;
            }
        }
        #endregion
    }
    /// <summary>
    /// Stores the given list of RoleBaseAttr rows by reference.
    /// </summary>
    public class RoleBaseAttrArray
    {
        public readonly List<RoleBaseAttr> items;
        public RoleBaseAttrArray(List<RoleBaseAttr> data)
        {
            items = data;
        }
    }

    /// <summary>
    /// A small row with three fixed UInt32 columns at offsets 2, 6 and 10.
    /// </summary>
    public struct RolePlay
    {
        #region Variable Field
        /// <summary>
        /// A zero value marks the invalid placeholder.
        /// </summary>
        private System.IntPtr m_dataPtr;
        #endregion
        #region Constructors
        /// <summary>
        /// Stores the pointer as given.
        /// </summary>
        public RolePlay(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        /// <summary>
        /// The factory behind Ctor.
        /// </summary>
        public static RolePlay Creator(System.IntPtr dataPtr)
        {
            return new RolePlay(dataPtr);
        }
        #endregion

        /// <summary>
        /// True only for a zero pointer.
        /// </summary>
        public bool Invalid() { return (m_dataPtr == System.IntPtr.Zero); }


        /// <summary>
        /// A default row with a zero pointer.
        /// </summary>
        static public RolePlay DummyObj = new RolePlay();
        /// <summary>
        /// Builds a RolePlay from a pointer.
        /// </summary>
        static public System.Func<System.IntPtr, RolePlay> Ctor = RolePlay.Creator;

        #region Function Field
        /// <summary>
        /// Offset 2. Nothing in this struct makes ID unique; any uniqueness depends on the data.
        /// </summary>
        public uint ID
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 2);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 6.
        /// </summary>
        public uint Type
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 6);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 10. It is one raw uint, and this struct does not read it any differently
        /// depending on Type.
        /// </summary>
        public uint Param
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 10);
                return retValue;
            }
        }
        #endregion
    }
    /// <summary>
    /// Keeps the caller's list of RolePlay rows by reference.
    /// </summary>
    public class RolePlayArray
    {
        public readonly List<RolePlay> items;
        public RolePlayArray(List<RolePlay> data)
        {
            items = data;
        }
    }

    /// <summary>
    /// A row with four fixed UInt32 columns at offsets 2, 6, 10 and 14, and no lists.
    /// </summary>
    public struct RotaryCost
    {
        #region Variable Field
        /// <summary>
        /// The single pointer this row reads through.
        /// </summary>
        private System.IntPtr m_dataPtr;
        #endregion
        #region Constructors
        /// <summary>
        /// Stores the pointer without checking it.
        /// </summary>
        public RotaryCost(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        /// <summary>
        /// The factory used by the Ctor delegate.
        /// </summary>
        public static RotaryCost Creator(System.IntPtr dataPtr)
        {
            return new RotaryCost(dataPtr);
        }
        #endregion

        /// <summary>
        /// A zero-pointer check.
        /// </summary>
        public bool Invalid() { return (m_dataPtr == System.IntPtr.Zero); }


        /// <summary>
        /// The default placeholder, whose properties must not be read.
        /// </summary>
        static public RotaryCost DummyObj = new RotaryCost();
        /// <summary>
        /// Maps a pointer to a RotaryCost through Creator.
        /// </summary>
        static public System.Func<System.IntPtr, RotaryCost> Ctor = RotaryCost.Creator;

        #region Function Field
        /// <summary>
        /// Offset 2.
        /// </summary>
        public uint TreasureNum
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 2);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 6.
        /// </summary>
        public uint ItemID
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 6);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 10.
        /// </summary>
        public uint ItemIDNum
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 10);
                return retValue;
            }
        }

        /// <summary>
        /// Offset 14, the last column. It comes back as a raw uint, and this struct applies no
        /// scale or percentage to it.
        /// </summary>
        public uint Discount
        {
            get
            {
                System.UInt32 retValue;
                retValue = GData.ReadUInt32(m_dataPtr, 14);
                return retValue;
            }
        }
        #endregion
    }
    /// <summary>
    /// Wraps the given List&lt;RotaryCost&gt; by reference. A null argument leaves items null.
    /// </summary>
    public class RotaryCostArray
    {
        public readonly List<RotaryCost> items;
        public RotaryCostArray(List<RotaryCost> data)
        {
            items = data;
        }
    }
}
