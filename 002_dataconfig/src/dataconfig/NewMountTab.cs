/*
 * Reads one row of config data from the pointer it wraps, with no lists. Nine uint and string
 * fields are fetched through GData at offsets 2 through 34, four apart, each time they are read.
 * NewMountTabArray only carries a list of rows.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System;
namespace dataconfig
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NewMountTab
    {
        public NewMountTab(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static NewMountTab Creator(IntPtr dataPtr)
        {
            return new NewMountTab(dataPtr);
        }
        /// <summary>
        /// True for DummyObj and for any default instance, since their pointer is zero.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }
        
        public uint BigTab_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        
        public string Name
        {
            get
            {
                return GData.ReadString(m_dataPtr, 6);
            }
        }
        
        public uint Entry_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }
        
        public uint SmallTab_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }
        
        public string SelIconName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 18);
            }
        }
        
        public string NorIconName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 22);
            }
        }
        
        public uint Sort_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }
        
        public string Tab_Name
        {
            get
            {
                return GData.ReadString(m_dataPtr, 30);
            }
        }
        
        public uint Rule_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }

        /// <summary>
        /// Shared default row; its zero pointer makes Invalid true, and the static constructor sets
        /// it to that default.
        /// </summary>
        public static NewMountTab DummyObj;

        /// <summary>
        /// Creator as a delegate, for code that builds this type from a pointer.
        /// </summary>
        public static System.Func<IntPtr, NewMountTab> Ctor = Creator;

        /// <summary>
        /// The only state; getters pass it to GData without checking Invalid.
        /// </summary>
        private System.IntPtr m_dataPtr;
        static NewMountTab() { 
            DummyObj = new NewMountTab();
        }
    }
    
    /// <summary>
    /// Keeps the caller's list, not a copy.
    /// </summary>
    public class NewMountTabArray
    {
        public readonly List<NewMountTab> items;

        public NewMountTabArray(List<NewMountTab> data)
        {
            items = data;
        }
    }
}
