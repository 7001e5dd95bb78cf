/*
 * Reads one cooking-game record from a native buffer. Five uint timing and count fields are read
 * at fixed offsets. A variable-length bubble list is exposed as a StructArray of the nested
 * element type, and each element reads its own fields relative to its own pointer.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct FireMeetCookingGame
    {
        IntPtr  m_dataPtr;
        public FireMeetCookingGame(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static FireMeetCookingGame Creator(IntPtr dataPtr) => new FireMeetCookingGame(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static FireMeetCookingGame DummyObj = default(FireMeetCookingGame);
        public static Func<IntPtr, FireMeetCookingGame> Ctor = Creator;
        /// <summary>
        /// The five fixed uints run at offsets 2, 6, 10, 14 and 18, each 4 bytes past the previous
        /// one.
        /// </summary>
        public uint StarTime { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public uint EndTime { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        public uint RefreshNum { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        public uint RefreshTime { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        public uint MaxNum { get { return GData.ReadUInt32(m_dataPtr, 18); } }
        //泡泡随机类型
        public StructArray<InternalType_BubbleList> BubbleList
        {
            get
            {
                var array = new StructArray<InternalType_BubbleList>();
                // Variable attribute 0 is this record's only variable-length list, and a new
                // wrapper is built on each read.
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return array;
            }
        }
        //变长列表的内部类型定义
        public struct InternalType_BubbleList : ConfigInit
        {
            /// <summary>
            /// Left at default, so its pointer is zero and Invalid() is true.
            /// </summary>
            public static InternalType_BubbleList DummyObj;
            IntPtr m_dataPtr;
            /// <summary>
            /// Offsets in the element getters below are relative to this pointer, not to the parent
            /// record's pointer.
            /// </summary>
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() => m_dataPtr == IntPtr.Zero;
            public uint BubbleType { get { return GData.ReadUInt32(m_dataPtr, 2); } }
            public uint BubbleWeight { get { return GData.ReadUInt32(m_dataPtr, 6); } }
            public uint BubbleDelTime { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        }
    }

    public class FireMeetCookingGameArray
    {
        public readonly List<FireMeetCookingGame> items;
        public FireMeetCookingGameArray(List<FireMeetCookingGame> data){items = data;}
    }
}    
