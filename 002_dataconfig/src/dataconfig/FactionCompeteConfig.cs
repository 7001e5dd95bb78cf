/*
 * Exposes one record of nine fixed fields, two of them strings, read from a pointer on each
 * access; FactionCompeteConfigArray holds a list of such views.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct FactionCompeteConfig {
		private IntPtr m_dataPtr;

		public FactionCompeteConfig(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static FactionCompeteConfig Creator(IntPtr dataPtr){
			return new FactionCompeteConfig(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		public static FactionCompeteConfig DummyObj;
		/// <summary>
		/// Lets code that holds only a Func&lt;IntPtr, FactionCompeteConfig&gt; build views without
		/// naming the constructor.
		/// </summary>
		public static Func<IntPtr, FactionCompeteConfig> Ctor = Creator;

		public uint ActivityID { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		/// <summary>
		/// Strings sit in the same four-step offset sequence as the numbers: ActivityName at 6 and
		/// Brief at 10, with ActivityLevel following at 14.
		/// </summary>
		public string ActivityName { get { return GData.ReadString(m_dataPtr, 6); } }

		public string Brief { get { return GData.ReadString(m_dataPtr, 10); } }

		public uint ActivityLevel { get { return GData.ReadUInt32(m_dataPtr, 14); } }

		public uint OpenDay { get { return GData.ReadUInt32(m_dataPtr, 18); } }

		public uint EndDay { get { return GData.ReadUInt32(m_dataPtr, 22); } }

		public uint CloseDay { get { return GData.ReadUInt32(m_dataPtr, 26); } }

		public uint PreEndMail { get { return GData.ReadUInt32(m_dataPtr, 30); } }

		/// <summary>
		/// Ninth and last fixed field: 2 + 4×8 = 34.
		/// </summary>
		public uint EndMail { get { return GData.ReadUInt32(m_dataPtr, 34); } }
	}
	public class FactionCompeteConfigArray
	{
		public readonly List<FactionCompeteConfig> items;

		public FactionCompeteConfigArray(List<FactionCompeteConfig> data)
		{
			items = data;
		}
	}
}
