/*
 * Reads one microexp record through a pointer: ID and FaceType are uint fields at positions 2 and
 * 6, and Name is a string at 10, each fetched by GData on access. microexpArray holds a list of
 * records.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region microexp
	public struct microexp
	{
		private IntPtr m_dataPtr;

		public microexp(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static microexp Creator(IntPtr dataPtr)
		{
			return new microexp(dataPtr);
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


		public uint FaceType
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}

		}


		public string Name
		{
			get
			{
				return GData.ReadString(m_dataPtr, 10);
			}

		}


		/// <summary>
		/// Zero-pointer default, so Invalid() returns true.
		/// </summary>
		public static microexp DummyObj = new microexp();
		public static Func<IntPtr, microexp> Ctor = Creator;
	}

	public class microexpArray
	{
		public readonly List<microexp> items;
		public microexpArray(List<microexp> data)
		{
			this.items = data;
		}
	}
	#endregion

}
