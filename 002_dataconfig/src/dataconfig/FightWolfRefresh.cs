/*
 * Wraps a pointer to a record with five unsigned fields, BossID, WorldLv, Num, MapID and
 * EnterLevel, read through GData at offsets 2 to 18 in steps of 4 on each access.
 * FightWolfRefreshArray holds a list of these wrappers.
 */
using System;


namespace dataconfig
{
	public struct FightWolfRefresh
	{
		private System.IntPtr m_dataPtr;

		public FightWolfRefresh(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static FightWolfRefresh Creator(System.IntPtr dataPtr)
		{
			return new FightWolfRefresh(dataPtr);
		}

		public bool Invalid()
		{
		    return m_dataPtr == System.IntPtr.Zero;
		}

	    /// <summary>
	    /// Factory delegate bound to Creator, for code that turns raw pointers into records through
	    /// a Func.
	    /// </summary>
	    public static FightWolfRefresh DummyObj = new FightWolfRefresh();
	    public static Func<System.IntPtr, FightWolfRefresh> Ctor = Creator;
		
		public uint BossID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint WorldLv
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint Num
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint MapID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public uint EnterLevel
		{
			get
			{
				// Last field, 4 past MapID at 14.
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
	}

	public class FightWolfRefreshArray
	{
		public readonly System.Collections.Generic.List<FightWolfRefresh> items;

		public FightWolfRefreshArray(System.Collections.Generic.List<FightWolfRefresh> data)
		{
			items = data;
		}
	}

}
