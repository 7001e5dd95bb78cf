/*
 * Reads a cooking record from a native buffer by pointer. Fixed ID and string fields are read at
 * byte offsets. The variable-length food list is reached through GData's variable-attribute
 * lookup, and each element is wrapped in the nested struct, which gets its own pointer through
 * Init.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct FireMeetCooking
    {
        IntPtr  m_dataPtr;
        public FireMeetCooking(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static FireMeetCooking Creator(IntPtr dataPtr) => new FireMeetCooking(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static FireMeetCooking DummyObj = default(FireMeetCooking);
        public static Func<IntPtr, FireMeetCooking> Ctor = Creator;
        public uint cakeID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public string cakeName { get { return GData.ReadString(m_dataPtr, 6); } }
        public string cakeIcon { get { return GData.ReadString(m_dataPtr, 10); } }
        //食材随机类型
        public StructArray<InternalType_FoodList> FoodList
        {
            get
            {
                var array = new StructArray<InternalType_FoodList>();
                // Index 0 is the record's first variable-length list, and each access builds a
                // fresh StructArray over it.
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return array;
            }
        }
        /// <summary>
        /// Offset 14 follows cakeIcon at 10, so the food list takes no slot among the fixed
        /// offsets.
        /// </summary>
        public string cakeDec { get { return GData.ReadString(m_dataPtr, 14); } }
        //变长列表的内部类型定义
        public struct InternalType_FoodList : ConfigInit
        {
            /// <summary>
            /// Never assigned, so it stays default with a zero pointer, and Invalid() returns true
            /// for it.
            /// </summary>
            public static InternalType_FoodList DummyObj;
            IntPtr m_dataPtr;
            /// <summary>
            /// This struct has no pointer constructor, so it reads IntPtr.Zero until Init is
            /// called.
            /// </summary>
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() => m_dataPtr == IntPtr.Zero;
            public uint FoodID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            public uint Weight { get { return GData.ReadUInt32(m_dataPtr, 6); } }
            public uint Weight_max { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        }
    }

    public class FireMeetCookingArray
    {
        public readonly List<FireMeetCooking> items;
        public FireMeetCookingArray(List<FireMeetCooking> data){items = data;}
    }
}    
