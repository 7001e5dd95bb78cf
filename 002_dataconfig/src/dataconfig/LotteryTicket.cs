/*
 * Wraps a pointer to one LotteryTicket record and reads its eight uint fields, from MoneyType at
 * position 2 to Limit at 30, through GData each time a property is read. LotteryTicketArray
 * collects such wrappers in a list.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region LotteryTicket
	public struct LotteryTicket
	{
		/// <summary>
		/// A zero pointer marks an empty wrapper. Invalid reports it, and reading any field then
		/// hands GData that zero pointer.
		/// </summary>
		private IntPtr m_dataPtr;

		public LotteryTicket(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static LotteryTicket Creator(IntPtr dataPtr)
		{
			return new LotteryTicket(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		public uint MoneyType
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}

		}


		public uint MoneyTypeNum
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}

		}


		public uint Discount
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}

		}


		public uint BuyItem
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}

		}


		public uint BuyItemItemNum
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}

		}


		public uint ScoreRate
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 22);
			}

		}


		public uint LuckyRate
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 26);
			}

		}


		public uint Limit
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 30);
			}

		}


		/// <summary>
		/// Built with the default constructor, so its pointer is zero and Invalid() returns true.
		/// </summary>
		public static LotteryTicket DummyObj = new LotteryTicket();
		public static Func<IntPtr, LotteryTicket> Ctor = Creator;
	}

	public class LotteryTicketArray
	{
		public readonly List<LotteryTicket> items;
		public LotteryTicketArray(List<LotteryTicket> data)
		{
			this.items = data;
		}
	}
	#endregion

}
