/*
 * Wraps one row of a table whose only field is a string read by GData at offset 2. The row
 * pointer, Invalid check, Creator, Ctor and DummyObj follow the same pattern as the other table
 * structs.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct LevelConfigFenBao {
        private IntPtr m_dataPtr;
        public LevelConfigFenBao(IntPtr dataPtr) {
            m_dataPtr = dataPtr;
        }

        public static LevelConfigFenBao Creator(IntPtr dataPtr)
        {
            return new LevelConfigFenBao(dataPtr);
        }

        public bool Invalid()
        {
            return (m_dataPtr == IntPtr.Zero);
        }

        public string Name
        {
            get
            {
                // The only field, at the first fixed offset; it is read anew on each access.
                return GData.ReadString(m_dataPtr, 2);
            }
        }
 		/// <summary>
 		/// Zero-pointer row, so Invalid() returns true for it.
 		/// </summary>
 		public static LevelConfigFenBao DummyObj = new LevelConfigFenBao();
        public static Func<IntPtr, LevelConfigFenBao> Ctor = Creator;
    }

    //--------------------------------------------------
    // Array
    //--------------------------------------------------
    public class LevelConfigFenBaoArray{
        public readonly System.Collections.Generic.List<LevelConfigFenBao> items;
        public LevelConfigFenBaoArray(System.Collections.Generic.List<LevelConfigFenBao> data) {
          items = data;
        }
    }
}
