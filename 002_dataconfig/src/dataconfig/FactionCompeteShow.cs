/*
 * Exposes one reward record: seven fixed fields at offsets 2 to 26 and a variable-length list of
 * nested two-field entries reached through variable attribute 0. Each nested entry keeps its own
 * pointer, set through Init, and reads its offsets 2 and 6 against that pointer rather than the
 * parent's.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct FactionCompeteShow {
		private IntPtr m_dataPtr;

		public FactionCompeteShow(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static FactionCompeteShow Creator(IntPtr dataPtr){
			return new FactionCompeteShow(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		public static FactionCompeteShow DummyObj;
		public static Func<IntPtr, FactionCompeteShow> Ctor = Creator;

		public uint RewardID { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		public uint ActivityID { get { return GData.ReadUInt32(m_dataPtr, 6); } }

		public uint OrderMin { get { return GData.ReadUInt32(m_dataPtr, 10); } }

		public uint OrderMax { get { return GData.ReadUInt32(m_dataPtr, 14); } }

		public uint DayItemID { get { return GData.ReadUInt32(m_dataPtr, 18); } }

		public uint DayItemNum { get { return GData.ReadUInt32(m_dataPtr, 22); } }

		/// <summary>
		/// Last fixed field, at 2 + 4×6 = 26; Reward below adds no fixed slot.
		/// </summary>
		public string Title { get { return GData.ReadString(m_dataPtr, 26); } }

		/// <summary>
		/// Its offsets restart at 2 because they are relative to the entry's own pointer, not to
		/// the parent record's.
		/// </summary>
		public struct InternalType_Reward : ConfigInit
		{
			public static InternalType_Reward DummyObj;
			private IntPtr m_dataPtr;

			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}

			
			public uint ItemID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
			
			public uint ItemNum { get { return GData.ReadUInt32(m_dataPtr, 6); } }
			}
		public StructArray<InternalType_Reward> Reward
		{
			get
			{
				// Configured on the local before returning, since returning a struct copy first
				// would leave this one uninitialised.
				StructArray<InternalType_Reward> a = default(StructArray<InternalType_Reward>);
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return a;
			}
		}
	}
	public class FactionCompeteShowArray
	{
		public readonly List<FactionCompeteShow> items;

		public FactionCompeteShowArray(List<FactionCompeteShow> data)
		{
			items = data;
		}
	}
}
