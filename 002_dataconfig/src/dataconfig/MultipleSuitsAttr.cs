/*
 * Reads one suit attribute record from config data at a pointer. LevelZhuan and QuaID are uints at
 * offsets 2 and 6, and two variable-length lists, SuitPartAttr (index 0) and SuitPartBuff (index
 * 1), are wrapped as StructArray views over three-field element structs. Creator and Ctor build
 * instances, and MultipleSuitsAttrArray holds a list of them.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct MultipleSuitsAttr
    {
        private IntPtr m_dataPtr;

        public MultipleSuitsAttr(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static MultipleSuitsAttr Creator(IntPtr dataPtr)
        {
            return new MultipleSuitsAttr(dataPtr);
        }
        /// <summary>
        /// True for a zero pointer, including DummyObj. The getters do not check it.
        /// </summary>
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

        #region

        public uint LevelZhuan
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }

        public uint QuaID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }

        /// <summary>
        /// SuitPartAttr is fetched as variable-length field 0 through
        /// GData.GetVariableAttributePtr, and a new StructArray is built on every read.
        /// </summary>
        public StructArray<InternalType_SuitPartAttr> SuitPartAttr
        {
            get
            {
                StructArray<InternalType_SuitPartAttr> ret = new StructArray<InternalType_SuitPartAttr>();
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return ret;
            }
        }

        /// <summary>
        /// SuitPartBuff is variable-length field 1, the second list declared.
        /// </summary>
        public StructArray<InternalType_SuitPartBuff> SuitPartBuff
        {
            get
            {
                StructArray<InternalType_SuitPartBuff> ret = new StructArray<InternalType_SuitPartBuff>();
                ret.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return ret;
            }
        }

        // end struct;
        #endregion
        #region inner struct define
        public struct InternalType_SuitPartAttr : ConfigInit
        {
            /// <summary>
            /// Each element reads three uints at offsets 2, 6 and 10 from its own pointer, which
            /// Init sets.
            /// </summary>
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

            public uint NeedNum
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            public uint Fighting
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }

            public uint AttrGroupID
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 10);
                }
            }

            public static InternalType_SuitPartAttr DummyObj;
        }
        /// <summary>
        /// Uses the same offsets as InternalType_SuitPartAttr, but the third field at 10 is read as
        /// buffID instead of AttrGroupID.
        /// </summary>
        public struct InternalType_SuitPartBuff : ConfigInit
        {
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

            public uint NeedNum
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }

            public uint Fighting
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }

            public uint buffID
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 10);
                }
            }

            /// <summary>
            /// This field has no initializer, so it holds a zero pointer and Invalid returns true.
            /// </summary>
            public static InternalType_SuitPartBuff DummyObj;
        }
        // end inner struct;
        #endregion
        public static MultipleSuitsAttr DummyObj = default(MultipleSuitsAttr);
        /// <summary>
        /// Delegate form of Creator for code that builds records through a Func&lt;IntPtr,
        /// MultipleSuitsAttr&gt;.
        /// </summary>
        public static Func<IntPtr, MultipleSuitsAttr> Ctor = Creator;
    }

    /// <summary>
    /// Wraps the given list without copying it. The readonly field does not prevent changes to the
    /// list's contents.
    /// </summary>
    public class MultipleSuitsAttrArray
    {
        public readonly List<MultipleSuitsAttr> items;

        public MultipleSuitsAttrArray(List<MultipleSuitsAttr> data)
        {
            items = data;
        }
    }
}
