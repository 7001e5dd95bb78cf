/*
 * Reads a two-field record in place at a raw IntPtr address: two unsigned 32-bit values at offsets
 * 2 and 6, read through GData.
 */
using System;

namespace dataconfig
{
    public struct FunctionDiff
    {
        private System.IntPtr m_dataPtr;

        public FunctionDiff(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static FunctionDiff Creator(System.IntPtr dataPtr)
        {
            return new FunctionDiff(dataPtr);
        }

        /// <summary>
        /// True for the default DummyObj and for any instance built from a zero pointer.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        //功能ID FunctionID
        public uint FunctionID
        {
            get { return GData.ReadUInt32(m_dataPtr,2); } // 功能ID Attr:LoadType=1
        }
        //功能开启限制条件 OpenType
        public uint OpenType
        {
            get { return GData.ReadUInt32(m_dataPtr,6); } // 功能开启限制条件 Attr:LoadType=1
        }


        public static FunctionDiff DummyObj = default(FunctionDiff);
        /// <summary>
        /// Delegate form of Creator.
        /// </summary>
        public static System.Func<System.IntPtr, FunctionDiff> Ctor = new System.Func<System.IntPtr, FunctionDiff>(Creator);
    }
}
