/*
 * Reads one row of config data from the pointer it wraps, on demand. Nineteen uint and string
 * fields come through GData at offsets 2 through 74, four apart. One list, Attr, comes through
 * GData's variable-attribute lookup. Attr's elements wrap their own pointers and read Type and
 * Value the same way. NewMountPassiveSkillArray only carries a list of rows.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System;
namespace dataconfig
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct NewMountPassiveSkill
    {
        public NewMountPassiveSkill(IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static NewMountPassiveSkill Creator(IntPtr dataPtr)
        {
            return new NewMountPassiveSkill(dataPtr);
        }
        /// <summary>
        /// True for DummyObj and for any default instance, both of which keep a zero pointer.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == IntPtr.Zero;
        }
        
        /// <summary>
        /// A data field read at offset 2; it has nothing to do with the index passed to
        /// GetVariableAttributePtr below.
        /// </summary>
        public uint Index
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        
        public uint Cultivate_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
        
        public uint Sort_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }
        
        public uint Skill_Level
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }
        
        public uint Skill_Type
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }
        
        public uint If_Buff
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }
        
        /// <summary>
        /// Name, Atlas, Icon and Discribe are strings at 26, 30, 34 and 38, in the same four-step
        /// slots as the uints.
        /// </summary>
        public string Name
        {
            get
            {
                return GData.ReadString(m_dataPtr, 26);
            }
        }
        
        public string Atlas
        {
            get
            {
                return GData.ReadString(m_dataPtr, 30);
            }
        }
        
        public string Icon
        {
            get
            {
                return GData.ReadString(m_dataPtr, 34);
            }
        }
        
        public string Discribe
        {
            get
            {
                return GData.ReadString(m_dataPtr, 38);
            }
        }
        
        public uint Skill_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 42);
            }
        }
        
        public uint Unlock_Level
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 46);
            }
        }
        
        public string Unlock_Text
        {
            get
            {
                return GData.ReadString(m_dataPtr, 50);
            }
        }
        
        public uint Item_ID
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 54);
            }
        }
        
        public uint Use_Num
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 58);
            }
        }
        
        public uint Fighting
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 62);
            }
        }
        
        /// <summary>
        /// Variable-length field 0, the row's only one. It takes no fixed slot, so Skill_Color
        /// continues at 66, four past Fighting at 62. Each get builds a new StructArray.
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
        
        public uint Skill_Color
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 66);
            }
        }
        
        public uint DoubleSkillRate
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 70);
            }
        }
        
        /// <summary>
        /// The last fixed field: 74 is the nineteenth slot when counting 2, 6, 10 and so on.
        /// </summary>
        public string DoubleSkilltips
        {
            get
            {
                return GData.ReadString(m_dataPtr, 74);
            }
        }

        /// <summary>
        /// Shared default row with a zero pointer, so its Invalid is true; the static constructor
        /// sets it again.
        /// </summary>
        public static NewMountPassiveSkill DummyObj;

        /// <summary>
        /// Creator as a delegate, so generic code can build this type from a pointer.
        /// </summary>
        public static System.Func<IntPtr, NewMountPassiveSkill> Ctor = Creator;
        /// <summary>
        /// Element of Attr; its pointer is set only through Init, and it stays Invalid until then.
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
        /// <summary>
        /// The only instance state. Getters hand it to GData without checking Invalid, so the
        /// caller does that check.
        /// </summary>
        private System.IntPtr m_dataPtr;
        static NewMountPassiveSkill() { 
            DummyObj = new NewMountPassiveSkill();
        }
    }
    
    /// <summary>
    /// Keeps the list it is given, not a copy.
    /// </summary>
    public class NewMountPassiveSkillArray
    {
        public readonly List<NewMountPassiveSkill> items;

        public NewMountPassiveSkillArray(List<NewMountPassiveSkill> data)
        {
            items = data;
        }
    }
}
