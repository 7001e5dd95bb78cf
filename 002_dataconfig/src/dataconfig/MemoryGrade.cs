/*
 * Reads one MemoryGrade record from a pointer: ID, Min, Max and Value are uint fields fetched by
 * GData at positions 2, 6, 10 and 14 each time they are read. MemoryGradeArray wraps a list of
 * records.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region MemoryGrade
	public struct MemoryGrade
	{
		private IntPtr m_dataPtr;

		public MemoryGrade(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static MemoryGrade Creator(IntPtr dataPtr)
		{
			return new MemoryGrade(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		public uint ID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}

		}


		/// <summary>
		/// Min and Max are independent reads, and the struct does not relate them to each other.
		/// </summary>
		public uint Min
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}

		}


		public uint Max
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}

		}


		public uint Value
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}

		}


		public static MemoryGrade DummyObj = new MemoryGrade();
		public static Func<IntPtr, MemoryGrade> Ctor = Creator;
	}

	public class MemoryGradeArray
	{
		public readonly List<MemoryGrade> items;
		public MemoryGradeArray(List<MemoryGrade> data)
		{
			this.items = data;
		}
	}
	#endregion

}
