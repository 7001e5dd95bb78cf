/*
 * Reads one row of config data straight from the pointer it wraps. Scalar fields come through
 * GData at fixed offsets that step by four from 2. The three list fields, Attr, Soul and ItemTime,
 * come through GData's variable-attribute lookup by index. Each list is a StructArray of a nested
 * element type, which wraps its own pointer the same way and reads two uints at offsets 2 and 6.
 * NewMountBaseArray only holds a list of rows.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System;
namespace dataconfig
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NewMountBase
    {
        /// <summary>
        /// Keeps the pointer only; nothing is read until a property is used.
        /// </summary>
        public NewMountBase(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static NewMountBase Creator(IntPtr dataPtr)
        {
            return new NewMountBase(dataPtr);
        }
        /// <summary>
        /// True for DummyObj and for any default instance, whose pointer stays zero.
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
        
        /// <summary>
        /// Strings sit in the same four-step offsets as the uints; Name is at 6, between
        /// Cultivate_ID at 2 and Disc at 10.
        /// </summary>
        public string Name
        {
            get
            {
                return GData.ReadString(m_dataPtr, 6);
            }
        }
        
        public string Disc
        {
            get
            {
                return GData.ReadString(m_dataPtr, 10);
            }
        }
        
        public uint Item_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }
        
        public uint Res_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }
        
        public string Atlas
        {
            get
            {
                return GData.ReadString(m_dataPtr, 22);
            }
        }
        
        public string ActivityIcon
        {
            get
            {
                return GData.ReadString(m_dataPtr, 26);
            }
        }
        
        public uint MountQuality
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 30);
            }
        }
        
        public uint BigTab_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }
        
        public uint SmallTab_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 38);
            }
        }
        
        public uint Sort_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 42);
            }
        }
        
        public uint On_Sale
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 46);
            }
        }
        
        public uint Max_level
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 50);
            }
        }
        
        public uint Max_Star
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 54);
            }
        }
        
        /// <summary>
        /// Lists are found by their position among this row's variable-length fields, not by
        /// offset: Attr is 0, Soul is 1 and ItemTime is 2, in declaration order. Each get builds a
        /// new StructArray.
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
        
        public StructArray<InternalType_Soul> Soul
        {
            get
            {
                StructArray<InternalType_Soul> a = new StructArray<InternalType_Soul>();
                a.Init(GData.GetVariableAttributePtr(m_dataPtr,1));
                return a;
            }
        }
        
        public StructArray<InternalType_ItemTime> ItemTime
        {
            get
            {
                StructArray<InternalType_ItemTime> a = new StructArray<InternalType_ItemTime>();
                a.Init(GData.GetVariableAttributePtr(m_dataPtr,2));
                return a;
            }
        }
        
        /// <summary>
        /// Read at 58, four past Max_Star at 54, because the three lists declared between them use
        /// no fixed offset.
        /// </summary>
        public uint DoubleMount
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 58);
            }
        }

        /// <summary>
        /// A shared row with a zero pointer, so its Invalid is true; the static constructor below
        /// gives it that same default value.
        /// </summary>
        public static NewMountBase DummyObj;

        /// <summary>
        /// Creator as a delegate, so generic code can build rows of this type from a pointer.
        /// </summary>
        public static System.Func<IntPtr, NewMountBase> Ctor = Creator;
        /// <summary>
        /// Element of Attr. Init is the only place its pointer is set and just stores it; until
        /// Init runs, the element is Invalid.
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
            
            public uint Item_ID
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
        /// <summary>
        /// Has the same two-uint layout as InternalType_Attr, with the second field named Use_Max.
        /// It is a separate type, though, so the two StructArray types can't be swapped for each
        /// other.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct InternalType_Soul : ConfigInit
        {
            public void Init(System.IntPtr dataPtr)
            {
             m_dataPtr = dataPtr;
            }
            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
            
            public uint Item_ID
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

            public static InternalType_Soul DummyObj;
                private System.IntPtr m_dataPtr;
            static InternalType_Soul() {
                DummyObj = new InternalType_Soul();
            }
        }
        /// <summary>
        /// Element of ItemTime; reads ItemID at 2 and LastTime at 6 of its own pointer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct InternalType_ItemTime : ConfigInit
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
            
            public uint LastTime
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }

            public static InternalType_ItemTime DummyObj;
                private System.IntPtr m_dataPtr;
            static InternalType_ItemTime() {
                DummyObj = new InternalType_ItemTime();
            }
        }
        /// <summary>
        /// The only instance state. Getters pass it to GData without checking Invalid, so that
        /// check falls to the caller.
        /// </summary>
        private System.IntPtr m_dataPtr;
        static NewMountBase() { 
            DummyObj = new NewMountBase();
        }
    }
    
    /// <summary>
    /// Holds the list it is given, not a copy, so later changes to that list show here; readonly
    /// only stops the field from being reassigned.
    /// </summary>
    public class NewMountBaseArray
    {
        public readonly List<NewMountBase> items;

        public NewMountBaseArray(List<NewMountBase> data)
        {
            items = data;
        }
    }
}
