/*
 * Reads a fish-group record from a native buffer. It has twenty uint fields at 4-byte steps from
 * offset 2 to 82 and four variable-length lists at variable attributes 0 to 3 in declaration
 * order: two uint lists, an Int32 list and a StructArray of position elements. Each position
 * element holds its own Int32 list, read through a variable-attribute lookup on the element
 * pointer. Fixed offsets and variable indices are counted separately, so lists declared between
 * scalar fields never shift the scalar offsets.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct FishGroup
    {
        IntPtr  m_dataPtr;
        public FishGroup(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static FishGroup Creator(IntPtr dataPtr) => new FishGroup(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static FishGroup DummyObj = default(FishGroup);
        public static Func<IntPtr, FishGroup> Ctor = Creator;
        public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public uint FishID { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        public UInt32Array FishNum
        {
            get
            {
                var array = new UInt32Array();
                // Variable attribute 0, an unsigned list wrapped anew on each access.
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return array;
            }
        }
        /// <summary>
        /// Offset 10 follows FishID at 6. FishNum, declared in between, takes no fixed slot.
        /// </summary>
        public uint IsFullPath { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        public uint CreateRange { get { return GData.ReadUInt32(m_dataPtr, 14); } }
        public UInt32Array OffsetRange
        {
            get
            {
                var array = new UInt32Array();
                // Second variable list, index 1, unsigned.
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return array;
            }
        }
        /// <summary>
        /// Fixed offsets continue at 18 after CreateRange at 14, in spite of OffsetRange declared
        /// between them.
        /// </summary>
        public uint DelayMove { get { return GData.ReadUInt32(m_dataPtr, 18); } }
        public uint ShakeSpeedRange { get { return GData.ReadUInt32(m_dataPtr, 22); } }
        public uint ShakeFrequencyRange { get { return GData.ReadUInt32(m_dataPtr, 26); } }
        public uint Duration { get { return GData.ReadUInt32(m_dataPtr, 30); } }
        public uint Smooth { get { return GData.ReadUInt32(m_dataPtr, 34); } }
        public uint ChangeStateDistance { get { return GData.ReadUInt32(m_dataPtr, 38); } }
        public uint EscapeTime { get { return GData.ReadUInt32(m_dataPtr, 42); } }
        public uint EscapeSpeed { get { return GData.ReadUInt32(m_dataPtr, 46); } }
        public uint GatherSpeed { get { return GData.ReadUInt32(m_dataPtr, 50); } }
        public uint GatherAddSpeed { get { return GData.ReadUInt32(m_dataPtr, 54); } }
        public uint GatherTurnAroundTime { get { return GData.ReadUInt32(m_dataPtr, 58); } }
        public uint FollowSpeed { get { return GData.ReadUInt32(m_dataPtr, 62); } }
        public uint FollowTime { get { return GData.ReadUInt32(m_dataPtr, 66); } }
        public uint OrientationMode { get { return GData.ReadUInt32(m_dataPtr, 70); } }
        public uint WrapMode { get { return GData.ReadUInt32(m_dataPtr, 74); } }
        public uint AutoStart { get { return GData.ReadUInt32(m_dataPtr, 78); } }
        /// <summary>
        /// The last fixed field: twenty 4-byte slots from offset 2 end at 2+19×4=78 for AutoStart
        /// and 82 for AutoClose, so the final slot is 82.
        /// </summary>
        public uint AutoClose { get { return GData.ReadUInt32(m_dataPtr, 82); } }
        public Int32Array RootPos
        {
            get
            {
                var array = new Int32Array();
                // Third variable list, index 2, read as signed 32-bit values.
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return array;
            }
        }
        public StructArray<InternalType_PosList> PosList
        {
            get
            {
                var array = new StructArray<InternalType_PosList>();
                // Fourth variable list, index 3. Each element is a nested PosList struct.
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
                return array;
            }
        }
        //变长列表的内部类型定义
        public struct InternalType_PosList : ConfigInit
        {
            /// <summary>
            /// Default instance with a zero pointer, so Invalid() is true.
            /// </summary>
            public static InternalType_PosList DummyObj;
            IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) { m_dataPtr = dataPtr; }
            public bool Invalid() => m_dataPtr == IntPtr.Zero;
            public Int32Array Pos
            {
                get
                {
                    var array = new Int32Array();
                    // Index 0 is resolved against this element's pointer, giving the element's own
                    // signed list rather than the group's FishNum.
                    array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                    return array;
                }
            }
        }
    }

    /// <summary>
    /// Keeps the list it is given by reference. The readonly modifier fixes only which list is
    /// held, not the list's contents.
    /// </summary>
    public class FishGroupArray
    {
        public readonly List<FishGroup> items;
        public FishGroupArray(List<FishGroup> data){items = data;}
    }
}    
