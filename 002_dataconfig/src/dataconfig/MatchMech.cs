/*
 * Wraps a pointer for a MatchMech record but exposes no fields, only the pointer check Invalid,
 * the Creator factory and a list wrapper.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region MatchMech
	public struct MatchMech
	{
		private IntPtr m_dataPtr;

		public MatchMech(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static MatchMech Creator(IntPtr dataPtr)
		{
			return new MatchMech(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}


		/// <summary>
		/// Default instance with a zero pointer, so Invalid() is true.
		/// </summary>
		public static MatchMech DummyObj = new MatchMech();
		public static Func<IntPtr, MatchMech> Ctor = Creator;
	}

	public class MatchMechArray
	{
		public readonly List<MatchMech> items;
		public MatchMechArray(List<MatchMech> data)
		{
			this.items = data;
		}
	}
	#endregion

}
