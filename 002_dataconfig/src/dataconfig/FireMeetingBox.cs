/*
 * Reads a box record from a native buffer by pointer. Nine uint fields sit at fixed offsets, and a
 * variable-length position list is exposed as a StructArray. Each element of that list has its own
 * nested variable-length Int32 list, so reaching a coordinate takes two variable-attribute
 * lookups: one on the record and one on the element.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct FireMeetingBox
    {
        IntPtr  m_dataPtr;
        public FireMeetingBox(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static FireMeetingBox Creator(IntPtr dataPtr) => new FireMeetingBox(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static FireMeetingBox DummyObj = default(FireMeetingBox);
        public static Func<IntPtr, FireMeetingBox> Ctor = Creator;
        /// <summary>
        /// The nine fixed uints run from offset 2 to offset 34 in 4-byte steps, ending with
        /// MaxPickTimes at 2+8×4=34.
        /// </summary>
        public uint AreaID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public uint effectname { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        public uint effectposition { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        public uint NormalBoxNpcID { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        public uint GodBoxNpcID { get { return GData.ReadUInt32(m_dataPtr, 18); } }
        public uint NormalBoxDropID { get { return GData.ReadUInt32(m_dataPtr, 22); } }
        public uint GodBoxDropID { get { return GData.ReadUInt32(m_dataPtr, 26); } }
        public uint RefreshInterval { get { return GData.ReadUInt32(m_dataPtr, 30); } }
        public uint MaxPickTimes { get { return GData.ReadUInt32(m_dataPtr, 34); } }
        public StructArray<InternalType_PosList> PosList
        {
            get
            {
                var array = new StructArray<InternalType_PosList>();
                // Variable attribute 0 of the record, wrapped in a new StructArray on every
                // access.
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return array;
            }
        }
        //变长列表的内部类型定义
        public struct InternalType_PosList : ConfigInit
        {
            /// <summary>
            /// Stays default, with a zero pointer.
            /// </summary>
            public static InternalType_PosList DummyObj;
            IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() => m_dataPtr == IntPtr.Zero;
            public Int32Array pos
            {
                get
                {
                    var array = new Int32Array();
                    // Index 0 here is looked up from the element's pointer, so it refers to the
                    // element's own list, not the parent record's first list.
                    array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                    return array;
                }
            }
        }
    }

    public class FireMeetingBoxArray
    {
        public readonly List<FireMeetingBox> items;
        public FireMeetingBoxArray(List<FireMeetingBox> data){items = data;}
    }
}    
