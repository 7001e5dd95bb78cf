/*
 * Maps a text row to a 32-bit ID at offset 2 and a string at offset 6, reading both through the
 * stored row pointer on each access, and includes a holder class for loaded rows.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct ShiHunText
    {
        private IntPtr m_dataPtr;
        public ShiHunText(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }
        public static ShiHunText Creator(System.IntPtr dataPtr)
        {
            return new ShiHunText(dataPtr);
        }
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        /// <summary>
        /// 文本ID
        /// </summary>
        public uint ID { get{
                return GData.ReadUInt32(m_dataPtr, 2);
        }}
        /// <summary>
        /// 文本
        /// </summary>
        public string Text { get{
                return GData.ReadString(m_dataPtr, 6);
        }}
        /// <summary>
        /// Zero-pointer default: Invalid returns true, and its getters would pass a zero pointer to
        /// GData.
        /// </summary>
        public static ShiHunText DummyObj = new ShiHunText();
        public static Func<IntPtr, ShiHunText> Ctor = Creator;
    }

    public class ShiHunTextArray
    {
        public readonly System.Collections.Generic.List<ShiHunText> items;
        public ShiHunTextArray(System.Collections.Generic.List<ShiHunText> data)
        {
            items = data;
        }
    }
} // Excel
