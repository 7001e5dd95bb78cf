/*
 * Reads a fish-drop record of four uints from a native buffer, where each getter reads its offset
 * fresh through GData.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct FishDrop
    {
        IntPtr  m_dataPtr;
        public FishDrop(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static FishDrop Creator(IntPtr dataPtr) => new FishDrop(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static FishDrop DummyObj = default(FishDrop);
        public static Func<IntPtr, FishDrop> Ctor = Creator;
        /// <summary>
        /// Offsets 2, 6, 10 and 14, at 4 bytes each.
        /// </summary>
        public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public uint DropID { get { return GData.ReadUInt32(m_dataPtr, 6); } }
        public uint FishID { get { return GData.ReadUInt32(m_dataPtr, 10); } }
        public uint Weight { get { return GData.ReadUInt32(m_dataPtr, 14); } }
    }

    public class FishDropArray
    {
        public readonly List<FishDrop> items;
        public FishDropArray(List<FishDrop> data){items = data;}
    }
}    
