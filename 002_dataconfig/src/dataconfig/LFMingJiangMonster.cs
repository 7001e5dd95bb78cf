/*
 * Wraps a pointer to one LFMingJiangMonster record whose single field, MonsterID, is read through
 * GData at position 2 on each access. LFMingJiangMonsterArray holds a list of such wrappers.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region LFMingJiangMonster
	public struct LFMingJiangMonster
	{
		private IntPtr m_dataPtr;

		public LFMingJiangMonster(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static LFMingJiangMonster Creator(IntPtr dataPtr)
		{
			return new LFMingJiangMonster(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		public uint MonsterID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}

		}


		/// <summary>
		/// Zero-pointer default, so its Invalid() is true; Ctor exposes Creator as a
		/// Func&lt;IntPtr, LFMingJiangMonster&gt; delegate.
		/// </summary>
		public static LFMingJiangMonster DummyObj = new LFMingJiangMonster();
		public static Func<IntPtr, LFMingJiangMonster> Ctor = Creator;
	}

	public class LFMingJiangMonsterArray
	{
		public readonly List<LFMingJiangMonster> items;
		public LFMingJiangMonsterArray(List<LFMingJiangMonster> data)
		{
			this.items = data;
		}
	}
	#endregion

}
