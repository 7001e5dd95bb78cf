/*
 * Reads one LuckyLimit record through a pointer, with LevelZhuan and MaxLevel fetched as uint
 * values from positions 2 and 6 on every access. LuckyLimitArray holds a list of them.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region LuckyLimit
	public struct LuckyLimit
	{
		private IntPtr m_dataPtr;

		public LuckyLimit(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static LuckyLimit Creator(IntPtr dataPtr)
		{
			return new LuckyLimit(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		public uint LevelZhuan
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}

		}


		public uint MaxLevel
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}

		}


		/// <summary>
		/// Zero-pointer default whose Invalid() returns true.
		/// </summary>
		public static LuckyLimit DummyObj = new LuckyLimit();
		public static Func<IntPtr, LuckyLimit> Ctor = Creator;
	}

	public class LuckyLimitArray
	{
		public readonly List<LuckyLimit> items;
		public LuckyLimitArray(List<LuckyLimit> data)
		{
			this.items = data;
		}
	}
	#endregion

}
