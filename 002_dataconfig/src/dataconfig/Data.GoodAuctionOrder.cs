/*
 * Reads a two-field record in place at a raw IntPtr address: both values are unsigned 32-bit, at
 * offsets 2 and 6.
 */
using System;

namespace dataconfig
{
    public struct GoodAuctionOrder
    {
        private System.IntPtr m_dataPtr;

        public GoodAuctionOrder(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static GoodAuctionOrder Creator(System.IntPtr dataPtr)
        {
            return new GoodAuctionOrder(dataPtr);
        }

        /// <summary>
        /// True only for a zero address, such as DummyObj.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        //子项编 ID
        public uint ID
        {
            get { return GData.ReadUInt32(m_dataPtr,2); } // 子项编 Attr:LoadType=1
        }
        //拍品物品编号 GoodID
        public uint GoodID
        {
            // Second 4-wide slot after the first field at 2: 2 + 4 = 6.
            get { return GData.ReadUInt32(m_dataPtr,6); } // 拍品物品编号 Attr:LoadType=1
        }


        public static GoodAuctionOrder DummyObj = default(GoodAuctionOrder);
        /// <summary>
        /// Creator as a Func delegate.
        /// </summary>
        public static System.Func<System.IntPtr, GoodAuctionOrder> Ctor = new System.Func<System.IntPtr, GoodAuctionOrder>(Creator);
    }
}
