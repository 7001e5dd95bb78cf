/*
 * Gives on-demand access to one row of config data behind a pointer. The struct stores only the
 * pointer, and every property asks GData for its value when read. Item_ID, Sort_ID, Fighting,
 * AttrRatio and AttrRatioValue are uints at fixed offsets. Attr is a list of Type/Value elements
 * reached through GData's variable-attribute lookup. NewWingsAttributeValueArray only carries a
 * list of rows.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System;
namespace dataconfig
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NewWingsAttributeValue
    {
        public NewWingsAttributeValue(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static NewWingsAttributeValue Creator(IntPtr dataPtr)
        {
            return new NewWingsAttributeValue(dataPtr);
        }
        /// <summary>
        /// True for DummyObj and for any default instance, since both keep a zero pointer.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }
        
        public uint Item_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        
        public uint Sort_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
        
        /// <summary>
        /// Index 0, the only list. It takes no fixed slot, so Fighting is read at 10, right after
        /// Sort_ID at 6. A new StructArray is built on each get.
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
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }
        
        public uint AttrRatio
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }
        
        public uint AttrRatioValue
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }

        /// <summary>
        /// Shared default with a zero pointer; its Invalid is true.
        /// </summary>
        public static NewWingsAttributeValue DummyObj;

        /// <summary>
        /// Creator as a delegate, so generic code can build this type from a pointer.
        /// </summary>
        public static System.Func<IntPtr, NewWingsAttributeValue> Ctor = Creator;
        /// <summary>
        /// Element of Attr; only Init sets its pointer, and Type and Value are read from it at 2
        /// and 6.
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
        static NewWingsAttributeValue() { 
            DummyObj = new NewWingsAttributeValue();
        }
    }
    
    public class NewWingsAttributeValueArray
    {
        public readonly List<NewWingsAttributeValue> items;

        public NewWingsAttributeValueArray(List<NewWingsAttributeValue> data)
        {
            items = data;
        }
    }
}
