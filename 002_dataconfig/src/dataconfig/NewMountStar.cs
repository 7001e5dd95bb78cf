/*
 * Reads one row of config data from the pointer it wraps. Cultivate_ID, Star_Level, Item_ID,
 * Use_Num and Fighting are uints at fixed offsets. Attr, a list of Type/Value elements, comes
 * through GData's variable-attribute lookup. NewMountStarArray only carries a list of rows.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System;
namespace dataconfig
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NewMountStar
    {
        public NewMountStar(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static NewMountStar Creator(IntPtr dataPtr)
        {
            return new NewMountStar(dataPtr);
        }
        /// <summary>
        /// True for DummyObj and for any default instance, whose pointer is zero.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }
        
        public uint Cultivate_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        
        public uint Star_Level
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
        
        public uint Item_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }
        
        public uint Use_Num
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }
        
        /// <summary>
        /// Index 0, this row's only list. It has no fixed offset, so Fighting is read at 18,
        /// straight after Use_Num at 14. A fresh StructArray comes back on each get.
        /// </summary>
        public StructArray<InternalType_Attr> Attr
        {
            get
            {
                StructArray<InternalType_Attr> a = new StructArray<InternalType_Attr>();
                a.Init(GData.GetVariableAttributePtr(m_dataPtr,0));
                return a;
            }
        }
        
        public uint Fighting
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        /// <summary>
        /// Shared default with a zero pointer, so it reports Invalid.
        /// </summary>
        public static NewMountStar DummyObj;

        /// <summary>
        /// Creator as a delegate, for code that builds this type from a pointer.
        /// </summary>
        public static System.Func<IntPtr, NewMountStar> Ctor = Creator;
        /// <summary>
        /// Element of Attr: Type is at 2 and Value at 6 of the pointer that Init stores. It is
        /// Invalid until Init runs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct InternalType_Attr : ConfigInit
        {
            public void Init(System.IntPtr dataPtr)
            {
             m_dataPtr = dataPtr;
            }
            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
            
            public uint Type
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }
            
            public uint Value
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }

            public static InternalType_Attr DummyObj;
                private System.IntPtr m_dataPtr;
            static InternalType_Attr() {
                DummyObj = new InternalType_Attr();
            }
        }
        private System.IntPtr m_dataPtr;
        static NewMountStar() { 
            DummyObj = new NewMountStar();
        }
    }
    
    /// <summary>
    /// Holds the given list itself, so changes made to it elsewhere show here.
    /// </summary>
    public class NewMountStarArray
    {
        public readonly List<NewMountStar> items;

        public NewMountStarArray(List<NewMountStar> data)
        {
            items = data;
        }
    }
}
