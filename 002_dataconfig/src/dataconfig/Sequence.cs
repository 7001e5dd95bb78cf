/*
 * Wraps a pointer to one record holding two strings, a name and a package, read on demand through
 * GData.ReadString at offsets 2 and 6. SequenceArray holds a list of these views.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{
    public struct Sequence
    {
        private System.IntPtr m_dataPtr;
        public Sequence(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static Sequence Creator(System.IntPtr dataPtr) { return new Sequence(dataPtr); }
        public static Sequence DummyObj = new Sequence();
        public static Func<System.IntPtr,Sequence> Ctor = Creator;
        /// <summary>
        /// Returns true for DummyObj and for any default Sequence, since their pointer is zero.
        /// </summary>
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        /// <summary>
        ///名字 
        /// </summary>
        public string Name
        {
            get { return GData.ReadString(m_dataPtr, 2); }
        }
        /// <summary>
        ///包名 
        /// </summary>
        public string Pakage
        {
            get { return GData.ReadString(m_dataPtr, 6); }
        }
    }

    public class SequenceArray
    {
        public readonly List<Sequence> items;
        public SequenceArray(List<Sequence> data) { items = data; }
    }

}
