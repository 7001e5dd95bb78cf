/*
 * Reads one music package record from config data at a pointer, with two strings, Name and Pakage,
 * read through GData.ReadString at offsets 2 and 6. Creator and Ctor build instances, and
 * MusicFenBaoArray holds a list of them.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct MusicFenBao
    {
        private IntPtr m_dataPtr;

        public MusicFenBao(IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static MusicFenBao Creator(IntPtr dataPtr)
        {
            return new MusicFenBao(dataPtr);
        }
        /// <summary>
        /// True for a zero pointer such as DummyObj. Both string getters read without this check.
        /// </summary>
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }

        #region

        public string Name
        {
            get
            {
                return GData.ReadString(m_dataPtr, 2);
            }
        }

        public string Pakage
        {
            get
            {
                return GData.ReadString(m_dataPtr, 6);
            }
        }

        // end struct;
        #endregion
        public static MusicFenBao DummyObj = default(MusicFenBao);
        /// <summary>
        /// Ctor is bound to Creator so the type can be built from a pointer through a
        /// Func&lt;IntPtr, MusicFenBao&gt;.
        /// </summary>
        public static Func<IntPtr, MusicFenBao> Ctor = Creator;
    }

    public class MusicFenBaoArray
    {
        public readonly List<MusicFenBao> items;

        public MusicFenBaoArray(List<MusicFenBao> data)
        {
            items = data;
        }
    }
}
