/*
 * Wraps a pointer to one record and reads six unsigned fields from it through GData each time a
 * property is used; Creator and Ctor build instances, and Invalid detects a zero pointer.
 */
using System;

namespace dataconfig
{
	public struct ExchangeSkillPionts {
		private IntPtr m_dataPtr;

		public ExchangeSkillPionts(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static ExchangeSkillPionts Creator(IntPtr dataPtr){
			return new ExchangeSkillPionts(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		public static ExchangeSkillPionts DummyObj;
		public static Func<IntPtr, ExchangeSkillPionts> Ctor = Creator;

		public uint Piont { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		public uint LevelBegin { get { return GData.ReadUInt32(m_dataPtr, 6); } }

		public uint ExchangePoint { get { return GData.ReadUInt32(m_dataPtr, 10); } }

		public uint NeedExp { get { return GData.ReadUInt32(m_dataPtr, 14); } }

		public uint NeedCost { get { return GData.ReadUInt32(m_dataPtr, 18); } }

		/// <summary>
		/// Sixth field: offset 2 + 4×5 = 22, following the four-step sequence that starts at 2.
		/// </summary>
		public uint NeedNum { get { return GData.ReadUInt32(m_dataPtr, 22); } }

	}
}
