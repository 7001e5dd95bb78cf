/*
 * Reads one record of a collection-book table: an ID, star, quality and sort order, a list of
 * key/value property pairs, a single key/value output pair and a fighting value. Fixed fields run
 * from offset 2 to 26 in steps of 4, and the property list is variable index 0. Each access reads
 * from the shared data behind the stored pointer.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShenShouBook
    {

        /// <summary>
        /// One entry of Property. Its key is at offset 2 and its Value at offset 6, measured from
        /// the entry's pointer rather than the record's.
        /// </summary>
        public struct InternalType_Property : ConfigInit
        {
            public static InternalType_Property DummyObj;
            private System.IntPtr m_dataPtr;
            public void Init(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
            public uint key
            {
                get { return GData.ReadUInt32(m_dataPtr, 2); }
            }
            
            public uint Value
            {
                get { return GData.ReadUInt32(m_dataPtr, 6); }
            }
            
        }

        private System.IntPtr m_dataPtr;
        public ShenShouBook(System.IntPtr dataPtr) { m_dataPtr = dataPtr; }
        public static ShenShouBook Creator(System.IntPtr dataPtr) { return new ShenShouBook(dataPtr); }
        public static ShenShouBook DummyObj = new ShenShouBook();
        public static Func<System.IntPtr,ShenShouBook> Ctor = Creator;
        public bool Invalid() { return m_dataPtr == IntPtr.Zero; }
        /// <summary>
        ///神兽ID 
        /// </summary>
        public uint ID
        {
            get { return GData.ReadUInt32(m_dataPtr, 2); }
        }
        /// <summary>
        ///阶级 
        /// </summary>
        public uint Star
        {
            get { return GData.ReadUInt32(m_dataPtr, 6); }
        }
        /// <summary>
        ///品质 
        /// </summary>
        public uint Quality
        {
            get { return GData.ReadUInt32(m_dataPtr, 10); }
        }
        /// <summary>
        ///编辑器排序 
        /// </summary>
        public uint Sorting
        {
            get { return GData.ReadUInt32(m_dataPtr, 14); }
        }
        /// <summary>
        ///属性 
        /// </summary>
        public StructArray<InternalType_Property> Property
        {
            get
            {
                StructArray<InternalType_Property> serializerVar = default(StructArray<InternalType_Property>);
                serializerVar.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return serializerVar;
            }
        }
        /// <summary>
        ///	产出类型 
        /// </summary>
        public uint key
        {
            // This key and the Value below belong to the record itself, at offsets 18 and 22.
            // Despite the same names, they are separate from the key and Value inside each
            // Property entry.
            get { return GData.ReadUInt32(m_dataPtr, 18); }
        }
        /// <summary>
        ///	产出数量 
        /// </summary>
        public uint Value
        {
            get { return GData.ReadUInt32(m_dataPtr, 22); }
        }
        /// <summary>
        ///神兽战力 
        /// </summary>
        public uint Fighting
        {
            // Offset 26 continues after Value at 22, because the Property list takes no fixed
            // offset.
            get { return GData.ReadUInt32(m_dataPtr, 26); }
        }
    }

    public class ShenShouBookArray
    {
        public readonly List<ShenShouBook> items;
        public ShenShouBookArray(List<ShenShouBook> data) { items = data; }
    }

}
