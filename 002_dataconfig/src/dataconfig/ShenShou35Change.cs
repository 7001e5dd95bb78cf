/*
 * Exposes one record of a conversion table: three unsigned fixed fields plus a variable-length
 * list of team entries, each of which holds a type and its own uint list. Fixed fields are read by
 * byte offset from the record pointer. Lists are located through GData.GetVariableAttributePtr
 * with a per-record index and wrapped in StructArray or UInt32Array. Nothing is stored beyond the
 * pointer, so every read goes back to the shared data.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShenShou35Change
    {

        /// <summary>
        /// Element type of ChangeTeam. It has no constructor that takes a pointer; it is set
        /// through Init instead, which fits the default-then-Init pattern the outer property uses.
        /// </summary>
        public struct InternalType_ChangeTeam : ConfigInit
        {
            /// <summary>
            /// Never assigned, so it stays default with a zero pointer and Invalid() returns true.
            /// </summary>
            public static InternalType_ChangeTeam DummyObj;
            private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
            /// <summary>
            ///阶数
            /// </summary>
            public uint Type
            {
                get { return GData.ReadUInt32(m_dataPtr, 2); }
            }
            
            public UInt32Array Value
            {
                get
                {
                    UInt32Array serializerVar = default(UInt32Array);
                    // Index 0 is counted from this entry's own pointer, so it names the entry's
                    // list. It is not the outer record's ChangeTeam, which also uses index 0 but
                    // on the outer pointer.
                    serializerVar.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                    return serializerVar;
                }
            }
            
        }

        private System.IntPtr m_dataPtr;
        public ShenShou35Change(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ShenShou35Change Creator(System.IntPtr dataPtr) { return new ShenShou35Change(dataPtr); }
        public static ShenShou35Change DummyObj = new ShenShou35Change();
        public static Func<System.IntPtr,ShenShou35Change> Ctor = Creator;
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        public uint InitAdvanceLevel
        {
            get { return GData.ReadUInt32(m_dataPtr, 2); }
        }
        
        public uint MaterialID
        {
            get { return GData.ReadUInt32(m_dataPtr, 6); }
        }
        
        public uint MaterialNum
        {
            get { return GData.ReadUInt32(m_dataPtr, 10); }
        }
        /// <summary>
        ///阵型
        /// </summary>
        public StructArray<InternalType_ChangeTeam> ChangeTeam
        {
            get
            {
                // A new wrapper is built on each get, so holding the returned value avoids
                // repeating the lookup.
                StructArray<InternalType_ChangeTeam> serializerVar = default(StructArray<InternalType_ChangeTeam>);
                serializerVar.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return serializerVar;
            }
        }
    }

    public class ShenShou35ChangeArray
    {
        public readonly List<ShenShou35Change> items;
        public ShenShou35ChangeArray(List<ShenShou35Change> data) { items = data; }
    }

}
