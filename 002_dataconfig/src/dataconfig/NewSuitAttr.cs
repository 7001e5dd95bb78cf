/*
 * Reads one row of config data from the pointer it wraps. SuitID and SuitNum are uints at offsets
 * 2 and 6. SuitPartAttr is a list whose elements each read Attr, Value and Fighting at 2, 6 and 10
 * of their own pointer. NewSuitAttrArray only carries a list of rows.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System;
namespace dataconfig
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NewSuitAttr
    {
        public NewSuitAttr(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static NewSuitAttr Creator(IntPtr dataPtr)
        {
            return new NewSuitAttr(dataPtr);
        }
        /// <summary>
        /// True for DummyObj and for any default instance, which keep a zero pointer.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }
        
        public uint SuitID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        
        public uint SuitNum
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
        
        /// <summary>
        /// Index 0 in GData's variable-attribute lookup, the row's only list. A new StructArray is
        /// built on every get, so hold on to the result when looping.
        /// </summary>
        public StructArray<InternalType_SuitPartAttr> SuitPartAttr
        {
            get
            {
                StructArray<InternalType_SuitPartAttr> a = new StructArray<InternalType_SuitPartAttr>();
                a.Init(GData.GetVariableAttributePtr(m_dataPtr,0));
                return a;
            }
        }

        public static NewSuitAttr DummyObj;

        /// <summary>
        /// Creator as a delegate, for code that builds this type from a pointer.
        /// </summary>
        public static System.Func<IntPtr, NewSuitAttr> Ctor = Creator;
        /// <summary>
        /// Element of SuitPartAttr; Init is the only place its pointer is set, and the element is
        /// Invalid until then.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct InternalType_SuitPartAttr : ConfigInit
        {
            public void Init(System.IntPtr dataPtr)
            {
             m_dataPtr = dataPtr;
            }
            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
            
            public uint Attr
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
            
            public uint Fighting
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 10);
                }
            }

            public static InternalType_SuitPartAttr DummyObj;
                private System.IntPtr m_dataPtr;
            static InternalType_SuitPartAttr() {
                DummyObj = new InternalType_SuitPartAttr();
            }
        }
        private System.IntPtr m_dataPtr;
        static NewSuitAttr() { 
            DummyObj = new NewSuitAttr();
        }
    }
    
    /// <summary>
    /// Keeps the given list itself; readonly only stops the field from being reassigned.
    /// </summary>
    public class NewSuitAttrArray
    {
        public readonly List<NewSuitAttr> items;

        public NewSuitAttrArray(List<NewSuitAttr> data)
        {
            items = data;
        }
    }
}
