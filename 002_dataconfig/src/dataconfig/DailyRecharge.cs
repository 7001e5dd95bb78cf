/*
 * Reads one record through a raw pointer. ActID is a fixed unsigned field at offset 2, while
 * Unlocklevel and AwardList are variable attributes 0 and 1. Each access to them wraps a fresh
 * array object around the pointer GData returns. AwardList elements are InternalType_AwardList
 * handles that read their own pointer at offsets 2 and 6.
 */
using System;

namespace dataconfig
{
	public struct DailyRecharge
	{
		private IntPtr			m_dataPtr;
		public DailyRecharge(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}
		public static DailyRecharge	Creator(IntPtr dataPtr)
		{
			return new DailyRecharge(dataPtr);
		}
		public bool			Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}
		public uint ActID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		/// <summary>
		/// Variable attribute 0 is wrapped as unsigned 32-bit values, and a new UInt32Array is
		/// created on every get.
		/// </summary>
		public UInt32Array Unlocklevel
		{
			get
			{
				UInt32Array tmp_tmp2 = new UInt32Array();
				tmp_tmp2.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return tmp_tmp2;
			}
		}
		/// <summary>
		/// Variable attribute 1 is wrapped as a StructArray of award entries, also rebuilt on each
		/// access.
		/// </summary>
		public StructArray<InternalType_AwardList> AwardList
		{
			get
			{
				StructArray<InternalType_AwardList> tmp_tmp3 = new StructArray<InternalType_AwardList>();
				tmp_tmp3.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return tmp_tmp3;
			}
		}
		/// <summary>
		/// Default value with a zero pointer, so Invalid returns true for it.
		/// </summary>
		public static DailyRecharge DummyObj = new DailyRecharge();
		public static Func<IntPtr, DailyRecharge> Ctor = Creator;
		public struct InternalType_AwardList: ConfigInit
		{
			public static	InternalType_AwardList DummyObj = new InternalType_AwardList();
			private	IntPtr	m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}
			public bool	Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}
			/// <summary>
			/// ItemID is read signed through ReadSInt32, while ItemNum beside it is read unsigned.
			/// </summary>
			public int ItemID
			{
				get
				{
					return GData.ReadSInt32(m_dataPtr, 2);
				}
			}
			public uint ItemNum
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 6);
				}
			}
		};
	};
}
