/*
 * Reads a fireworks record from a native buffer. The record has an ID, a string and an NPC ID at
 * fixed offsets, plus a variable-length list of positions. Each position element carries its own
 * unsigned 32-bit list, which is read through a second variable-attribute lookup on the element
 * pointer.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct Fireworks
    {
        IntPtr  m_dataPtr;
        public Fireworks(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static Fireworks Creator(IntPtr dataPtr) => new Fireworks(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static Fireworks DummyObj = default(Fireworks);
        public static Func<IntPtr, Fireworks> Ctor = Creator;
        public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        /// <summary>
        /// The string occupies the 4-byte slot at offset 6, so NPCID falls at 10.
        /// </summary>
        public string Route { get { return GData.ReadString(m_dataPtr, 6); } }
        public uint NPCID { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        public StructArray<InternalType_PosList> PosList
        {
            get
            {
                var array = new StructArray<InternalType_PosList>();
                // Variable attribute 0 of the record, rebuilt as a fresh StructArray on every
                // access.
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return array;
            }
        }
        //变长列表的内部类型定义
        public struct InternalType_PosList : ConfigInit
        {
            public static InternalType_PosList DummyObj;
            IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() => m_dataPtr == IntPtr.Zero;
            public UInt32Array pos
            {
                get
                {
                    var array = new UInt32Array();
                    // This list holds unsigned values (UInt32Array), unlike FireMeetingBox, whose
                    // element reads the same layout as Int32Array.
                    array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                    return array;
                }
            }
        }
    }

    public class FireworksArray
    {
        public readonly List<Fireworks> items;
        public FireworksArray(List<Fireworks> data){items = data;}
    }
}    
