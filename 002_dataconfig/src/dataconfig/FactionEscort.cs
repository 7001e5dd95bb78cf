/*
 * Exposes one record of eight fixed fields, seven unsigned with a string last, each fetched
 * through GData whenever its property is read.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct FactionEscort {
		private IntPtr m_dataPtr;

		public FactionEscort(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static FactionEscort Creator(IntPtr dataPtr){
			return new FactionEscort(dataPtr);
		}

		public bool Invalid()
		{
			// Only compares the pointer with zero; the property getters below pass the pointer on
			// without consulting this check.
			return m_dataPtr == IntPtr.Zero;
		}

		/// <summary>
		/// Default value, so its pointer is zero and Invalid reports true.
		/// </summary>
		public static FactionEscort DummyObj;
		public static Func<IntPtr, FactionEscort> Ctor = Creator;

		public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		public uint Weight { get { return GData.ReadUInt32(m_dataPtr, 6); } }

		public uint FactionMoneyCost { get { return GData.ReadUInt32(m_dataPtr, 10); } }

		public uint DropTeamID { get { return GData.ReadUInt32(m_dataPtr, 14); } }

		public uint CaptureMoneyRatio { get { return GData.ReadUInt32(m_dataPtr, 18); } }

		public uint CaptureExpRatio { get { return GData.ReadUInt32(m_dataPtr, 22); } }

		public uint NPCID { get { return GData.ReadUInt32(m_dataPtr, 26); } }

		/// <summary>
		/// Eighth slot: 2 + 4×7 = 30.
		/// </summary>
		public string QualityName { get { return GData.ReadString(m_dataPtr, 30); } }
	}
	public class FactionEscortArray
	{
		public readonly List<FactionEscort> items;

		public FactionEscortArray(List<FactionEscort> data)
		{
			items = data;
		}
	}
}
