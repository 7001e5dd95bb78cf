/*
 * Reads one row of config data from the pointer it wraps. Uint and string fields come through
 * GData at fixed offsets stepping by four from 2. Attr, a list of Type/Value entries, comes
 * through GData's variable-attribute lookup. Nothing is cached, so each property read goes back to
 * the data. NewMountLevelArray only carries a list of rows.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System;
namespace dataconfig
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NewMountLevel
    {
        public NewMountLevel(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static NewMountLevel Creator(IntPtr dataPtr)
        {
            return new NewMountLevel(dataPtr);
        }
        /// <summary>
        /// True for DummyObj and for any default instance, since their pointer is zero.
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
        
        public uint Level
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
        
        public uint DisLevel
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }
        
        public uint Order
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }
        
        /// <summary>
        /// Order_Name at 18 and Name at 22 are strings, but they take the same four-step slots as
        /// the uints around them.
        /// </summary>
        public string Order_Name
        {
            get
            {
                return GData.ReadString(m_dataPtr, 18);
            }
        }
        
        public string Name
        {
            get
            {
                return GData.ReadString(m_dataPtr, 22);
            }
        }
        
        public uint Need_Level
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }
        
        public uint Need_Exp
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 30);
            }
        }
        
        /// <summary>
        /// Index 0 is this row's only variable-length field. It has no fixed offset, which is why
        /// Fighting follows Need_Exp at 30 with 34. A new StructArray is built on each get.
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
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }

        public static NewMountLevel DummyObj;

        /// <summary>
        /// Creator as a delegate, for code that builds rows of this type from a pointer without
        /// naming it.
        /// </summary>
        public static System.Func<IntPtr, NewMountLevel> Ctor = Creator;
        /// <summary>
        /// Element of Attr: Type is at 2 and Value at 6 of its own pointer, which only Init sets.
        /// It is Invalid until Init has run.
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
        static NewMountLevel() { 
            DummyObj = new NewMountLevel();
        }
    }
    
    /// <summary>
    /// Holds the caller's list itself, not a copy; readonly stops reassignment of the field, not
    /// changes to the list.
    /// </summary>
    public class NewMountLevelArray
    {
        public readonly List<NewMountLevel> items;

        public NewMountLevelArray(List<NewMountLevel> data)
        {
            items = data;
        }
    }
}
