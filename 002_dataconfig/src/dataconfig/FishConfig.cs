/*
 * Reads a fish definition from a native buffer by pointer. Fixed uint and string fields sit at
 * 4-byte steps from offset 2 to 46. Three variable-length lists are reached through variable
 * attributes 0, 1 and 2 in declaration order. Each list getter builds a fresh wrapper per access,
 * and scalar getters reread the buffer every time.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace dataconfig
{
    public struct FishConfig
    {
        IntPtr  m_dataPtr;
        public FishConfig(IntPtr dataPtr){m_dataPtr=dataPtr;}
        public static FishConfig Creator(IntPtr dataPtr) => new FishConfig(dataPtr);
        public bool Invalid() => m_dataPtr == IntPtr.Zero;

        public static FishConfig DummyObj = default(FishConfig);
        public static Func<IntPtr, FishConfig> Ctor = Creator;
        public uint FishID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
        public string Name { get { return GData.ReadString(m_dataPtr, 6); } }
        public Int32Array EnemyTags
        {
            get
            {
                var array = new Int32Array();
                // The first variable list, index 0, is read as signed 32-bit values.
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
                return array;
            }
        }
        /// <summary>
        /// Offset 10 follows Name at 6; EnemyTags does not occupy a fixed slot.
        /// </summary>
        public string PlayerTag { get { return GData.ReadString(m_dataPtr, 10); } }
        public string FishTag { get { return GData.ReadString(m_dataPtr, 14); } }
        public string Path { get { return GData.ReadString(m_dataPtr, 18); } }
        public uint FishType { get { return GData.ReadUInt32(m_dataPtr, 22); } }
        public uint Rarity { get { return GData.ReadUInt32(m_dataPtr, 26); } }
        public uint FishEffect { get { return GData.ReadUInt32(m_dataPtr, 30); } }
        public UInt32Array LevelUp
        {
            get
            {
                var array = new UInt32Array();
                // Second variable list, so index 1.
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
                return array;
            }
        }
        public UInt32Array LevelEffect
        {
            get
            {
                var array = new UInt32Array();
                // Third variable list, index 2. Adding a list before it would shift these indices.
                array.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
                return array;
            }
        }
        /// <summary>
        /// Fixed offsets resume at 34 after FishEffect at 30. The two lists in between take no
        /// space here.
        /// </summary>
        public uint GoodID { get { return GData.ReadUInt32(m_dataPtr, 34); } }
        public uint MaxNum { get { return GData.ReadUInt32(m_dataPtr, 38); } }
        public string BigIcon { get { return GData.ReadString(m_dataPtr, 42); } }
        public string RarityLevel { get { return GData.ReadString(m_dataPtr, 46); } }
    }

    public class FishConfigArray
    {
        public readonly List<FishConfig> items;
        public FishConfigArray(List<FishConfig> data){items = data;}
    }
}    
