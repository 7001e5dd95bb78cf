/*
 * Reads one row of config data from the pointer it wraps. Eight uint and string fields come
 * through GData at offsets 2 through 30, four apart. Two lists, Experience and Attr, come through
 * GData's variable-attribute lookup. Both list element types read two uints at 2 and 6 of their
 * own pointer. NewWingsBaseArray only carries a list of rows.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System;
namespace dataconfig
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NewWingsBase
    {
        public NewWingsBase(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static NewWingsBase Creator(IntPtr dataPtr)
        {
            return new NewWingsBase(dataPtr);
        }
        /// <summary>
        /// True for DummyObj and for any default instance, whose pointer is zero.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }
        
        public uint CultivateID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        
        public uint Wingid
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
        
        /// <summary>
        /// A string in the same four-step slots as the uints, at 10 between Wingid at 6 and Levemax
        /// at 14.
        /// </summary>
        public string Name
        {
            get
            {
                return GData.ReadString(m_dataPtr, 10);
            }
        }
        
        public uint Levemax
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }
        
        public uint Sort_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }
        
        public uint Display
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }
        
        public uint Unlock
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }
        
        public uint Unlock_Value
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 30);
            }
        }
        
        /// <summary>
        /// Lists are numbered by declaration order among the variable-length fields: Experience is
        /// 0 and Attr is 1. Each get builds a new StructArray.
        /// </summary>
        public StructArray<InternalType_Experience> Experience
        {
            get
            {
                StructArray<InternalType_Experience> a = new StructArray<InternalType_Experience>();
                a.Init(GData.GetVariableAttributePtr(m_dataPtr,0));
                return a;
            }
        }
        
        public StructArray<InternalType_Attr> Attr
        {
            get
            {
                StructArray<InternalType_Attr> a = new StructArray<InternalType_Attr>();
                a.Init(GData.GetVariableAttributePtr(m_dataPtr,1));
                return a;
            }
        }

        /// <summary>
        /// Shared default row with a zero pointer, so its Invalid is true.
        /// </summary>
        public static NewWingsBase DummyObj;

        /// <summary>
        /// Creator as a delegate, for code that builds this type from a pointer.
        /// </summary>
        public static System.Func<IntPtr, NewWingsBase> Ctor = Creator;
        /// <summary>
        /// Element of Experience: ItemID is at 2 and Value at 6 of the pointer Init stores. It is
        /// Invalid until Init runs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct InternalType_Experience : ConfigInit
        {
            public void Init(System.IntPtr dataPtr)
            {
             m_dataPtr = dataPtr;
            }
            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
            
            public uint ItemID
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

            public static InternalType_Experience DummyObj;
                private System.IntPtr m_dataPtr;
            static InternalType_Experience() {
                DummyObj = new InternalType_Experience();
            }
        }
        /// <summary>
        /// Here Attr's elements hold ItemID and Use_Max, not Type and Value as in
        /// NewWingsAttributeValue. The layout, two uints at 2 and 6, is the same.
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
            
            public uint ItemID
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }
            
            public uint Use_Max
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
        /// <summary>
        /// The only instance state. Getters give it to GData without checking Invalid, so that
        /// check falls to the caller.
        /// </summary>
        private System.IntPtr m_dataPtr;
        static NewWingsBase() { 
            DummyObj = new NewWingsBase();
        }
    }
    
    /// <summary>
    /// Holds the caller's list itself, not a copy.
    /// </summary>
    public class NewWingsBaseArray
    {
        public readonly List<NewWingsBase> items;

        public NewWingsBaseArray(List<NewWingsBase> data)
        {
            items = data;
        }
    }
}
