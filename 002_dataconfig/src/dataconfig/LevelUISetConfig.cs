/*
 * Reads one row of a UI asset set table through a pointer. An id and a description string come
 * from fixed offsets 2 and 6, and a string list of asset paths is found by variable index 0.
 * LevelUISetArray carries a list of rows.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct LevelUISet {
        private IntPtr m_dataPtr;
        public LevelUISet(IntPtr dataPtr) {
            m_dataPtr = dataPtr;
        }

        public static LevelUISet Creator(IntPtr dataPtr)
        {
            return new LevelUISet(dataPtr);
        }

        public bool Invalid()
        {
            return (m_dataPtr == IntPtr.Zero);
        }

        public uint assetPathListId
        {
            get
            {
                // The uint id takes the slot at 2 and the string descri takes the next one at 6.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        public string descri
        {
            get
            {
                return GData.ReadString(m_dataPtr, 6);
            }
        }
        public StringArray assetPathList
        {
            get
            {
                // The only list field, at index 0; the StringArray is rebuilt on every read.
                StringArray v = default(StringArray);
                v.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return v;
            }
        }

 		public static LevelUISet DummyObj = new LevelUISet();
        public static Func<IntPtr, LevelUISet> Ctor = Creator;
    }

    //--------------------------------------------------
    // Array
    //--------------------------------------------------
    public class LevelUISetArray{
        /// <summary>
        /// Stores the caller's list reference, not a copy.
        /// </summary>
        public readonly System.Collections.Generic.List<LevelUISet> items;
        public LevelUISetArray(System.Collections.Generic.List<LevelUISet> data) {
          items = data;
        }
    }
}
