/*
 * Reads one row of config data from the pointer it wraps. Uint and string fields come through
 * GData at offsets 2 through 34, four apart. Three lists come through GData's variable-attribute
 * lookup: one is a plain UInt32Array and two are StructArrays of nested element types. Nothing is
 * cached, so each property read goes back to the data. NewSuitEquipArray only carries a list of
 * rows.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System;
namespace dataconfig
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NewSuitEquip
    {
        public NewSuitEquip(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static NewSuitEquip Creator(IntPtr dataPtr)
        {
            return new NewSuitEquip(dataPtr);
        }
        /// <summary>
        /// True for DummyObj and for any default instance, whose pointer is zero.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }
        
        public uint SuitPartID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        
        /// <summary>
        /// A string in a four-step slot like the uints, at 6 between SuitPartID at 2 and LevelZhuan
        /// at 10.
        /// </summary>
        public string SuitPartName
        {
            get
            {
                return GData.ReadString(m_dataPtr, 6);
            }
        }
        
        public uint LevelZhuan
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }
        
        public uint AttrType
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }
        
        public string Icon
        {
            get
            {
                return GData.ReadString(m_dataPtr, 18);
            }
        }
        
        public uint QuaID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }
        
        public uint EquipTypeID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }
        
        /// <summary>
        /// Lists are numbered by their order among the variable-length fields, and the UInt32Array
        /// counts too: SuitID is 0, MakeCost is 1 and SuitPartAttr is 2.
        /// </summary>
        public UInt32Array SuitID
        {
            get
            {
                UInt32Array a = new UInt32Array();
                a.Init(GData.GetVariableAttributePtr(m_dataPtr,0));
                return a;
            }
        }
        
        /// <summary>
        /// Read at 30, four past EquipTypeID at 26, because SuitID has no fixed slot.
        /// </summary>
        public uint SuitBaseValue
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 30);
            }
        }
        
        public uint SuitSucMaxValue
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }
        
        /// <summary>
        /// List 1; each get builds a new StructArray over it.
        /// </summary>
        public StructArray<InternalType_MakeCost> MakeCost
        {
            get
            {
                StructArray<InternalType_MakeCost> a = new StructArray<InternalType_MakeCost>();
                a.Init(GData.GetVariableAttributePtr(m_dataPtr,1));
                return a;
            }
        }
        
        public StructArray<InternalType_SuitPartAttr> SuitPartAttr
        {
            get
            {
                StructArray<InternalType_SuitPartAttr> a = new StructArray<InternalType_SuitPartAttr>();
                a.Init(GData.GetVariableAttributePtr(m_dataPtr,2));
                return a;
            }
        }

        /// <summary>
        /// Shared default row with a zero pointer, so its Invalid is true.
        /// </summary>
        public static NewSuitEquip DummyObj;

        /// <summary>
        /// Creator as a delegate, for code that builds this type from a pointer.
        /// </summary>
        public static System.Func<IntPtr, NewSuitEquip> Ctor = Creator;
        /// <summary>
        /// Element of MakeCost: Material is at 2 and Num at 6 of the pointer Init stores. It is
        /// Invalid until Init runs.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct InternalType_MakeCost : ConfigInit
        {
            public void Init(System.IntPtr dataPtr)
            {
             m_dataPtr = dataPtr;
            }
            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
            
            public uint Material
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 2);
                }
            }
            
            public uint Num
            {
                get
                {
                    return GData.ReadUInt32(m_dataPtr, 6);
                }
            }

            public static InternalType_MakeCost DummyObj;
                private System.IntPtr m_dataPtr;
            static InternalType_MakeCost() {
                DummyObj = new InternalType_MakeCost();
            }
        }
        /// <summary>
        /// Has the same three-field layout as NewSuitAttr.InternalType_SuitPartAttr, with Attr,
        /// Value and Fighting at 2, 6 and 10. It is a separate nested type, though, so the two
        /// StructArray types are not interchangeable.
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
        /// <summary>
        /// The only instance state. Getters hand it to GData without checking Invalid, leaving that
        /// check to the caller.
        /// </summary>
        private System.IntPtr m_dataPtr;
        static NewSuitEquip() { 
            DummyObj = new NewSuitEquip();
        }
    }
    
    /// <summary>
    /// Holds the caller's list, not a copy; readonly only stops the field from being reassigned.
    /// </summary>
    public class NewSuitEquipArray
    {
        public readonly List<NewSuitEquip> items;

        public NewSuitEquipArray(List<NewSuitEquip> data)
        {
            items = data;
        }
    }
}
