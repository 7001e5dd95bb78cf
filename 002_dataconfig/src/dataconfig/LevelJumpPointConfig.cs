/*
 * Reads one jump point row through a pointer, mixing fixed uint fields with list fields. Fixed
 * fields come from GData at offsets 2, 6 and 10. The pos list and the aimPositionList list are
 * found by variable index. Each aimPositionList entry is a nested struct with its own pointer and
 * its own index numbering, set through Init. LevelJumpPointArray holds a list of rows.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct LevelJumpPoint {
        private IntPtr m_dataPtr;
        public LevelJumpPoint(IntPtr dataPtr) {
            m_dataPtr = dataPtr;
        }

        public static LevelJumpPoint Creator(IntPtr dataPtr)
        {
            return new LevelJumpPoint(dataPtr);
        }

        public bool Invalid()
        {
            return (m_dataPtr == IntPtr.Zero);
        }

        public uint id
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        public Int32Array pos
        {
            get
            {
                // A list field declared between fixed fields still takes no fixed slot, so redius
                // follows id at offset 6.
                Int32Array v = default(Int32Array);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return v;
            }
        }
        public uint redius
        {
            get
            {
                // Offset 6 comes straight after id at 2, because pos is not counted in the fixed
                // sequence.
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
        public uint LevelID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        public StructArray<InternalType_aimPositionList> aimPositionList
        {
            get
            {
                // Returns a list of nested records. Each entry is an InternalType_aimPositionList,
                // and a new wrapper is built on every read.
                StructArray<InternalType_aimPositionList> v = default(StructArray<InternalType_aimPositionList>);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return v;
            }
        }


        /// <summary>
        /// Nested record type for the entries of aimPositionList. Unlike the outer struct, it has
        /// no constructor taking a pointer, and DummyObj is left at its default zero pointer.
        /// </summary>
        public  struct InternalType_aimPositionList : ConfigInit
        {
            public static InternalType_aimPositionList DummyObj;
            private IntPtr m_dataPtr;

            /// <summary>
            /// Sets the pointer after construction. Until Init runs, the instance reports
            /// Invalid().
            /// </summary>
            public void Init(IntPtr dataPtr)
            {
                this.m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return (m_dataPtr == IntPtr.Zero);
            }
            public Int32Array aimPosition
            {
                get
                {
                    Int32Array v = default(Int32Array);
                    // Index 0 here counts within the nested record's own list fields, not the
                    // outer row's, so it does not clash with the outer pos at index 0.
                    v.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                    return v;
                }
            }
        }
 		public static LevelJumpPoint DummyObj = new LevelJumpPoint();
        public static Func<IntPtr, LevelJumpPoint> Ctor = Creator;
    }

    //--------------------------------------------------
    // Array
    //--------------------------------------------------
    public class LevelJumpPointArray{
        public readonly System.Collections.Generic.List<LevelJumpPoint> items;
        public LevelJumpPointArray(System.Collections.Generic.List<LevelJumpPoint> data) {
          items = data;
        }
    }
}
