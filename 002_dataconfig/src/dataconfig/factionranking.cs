/*
 * Holds only a record pointer with no field accessors, so beyond construction the sole query is
 * Invalid; factionrankingArray keeps the caller's list reference unchanged.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct factionranking {
		private IntPtr m_dataPtr;

		public factionranking(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static factionranking Creator(IntPtr dataPtr){
			return new factionranking(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		/// <summary>
		/// Default value with a zero pointer, so it reports Invalid.
		/// </summary>
		public static factionranking DummyObj;
		public static Func<IntPtr, factionranking> Ctor = Creator;
		}
	public class factionrankingArray
	{
		public readonly List<factionranking> items;

		public factionrankingArray(List<factionranking> data)
		{
			items = data;
		}
	}
}
