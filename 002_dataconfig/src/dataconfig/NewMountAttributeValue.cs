/*
 * Gives read-only access to one record of config data that lives behind a pointer. The struct
 * keeps only that pointer, and each property asks GData for its value when it is read. Records are
 * made through Creator or the Ctor delegate, and Invalid reports a zero pointer. The uint fields
 * come from fixed offsets, while Attr reaches a variable-length list of Type/Value entries through
 * GData's variable-attribute lookup. NewMountAttributeValueArray just carries a list of these
 * records.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System;
namespace dataconfig
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NewMountAttributeValue
    {
        public NewMountAttributeValue(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static NewMountAttributeValue Creator(IntPtr dataPtr)
        {
            return new NewMountAttributeValue(dataPtr);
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
        /// Lists take no slot among the fixed offsets, so Fighting is read at 10, right after
        /// Sort_ID at 6. Index 0 selects this record's first variable-length field, and each get
        /// builds a fresh StructArray.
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

        public static NewMountAttributeValue DummyObj;

        /// <summary>
        /// Creator as a delegate, so code that only knows the type can still build one from a
        /// pointer.
        /// </summary>
        public static System.Func<IntPtr, NewMountAttributeValue> Ctor = Creator;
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
        static NewMountAttributeValue() { 
            DummyObj = new NewMountAttributeValue();
        }
    }
    
    public class NewMountAttributeValueArray
    {
        public readonly List<NewMountAttributeValue> items;

        public NewMountAttributeValueArray(List<NewMountAttributeValue> data)
        {
            items = data;
        }
    }
}
