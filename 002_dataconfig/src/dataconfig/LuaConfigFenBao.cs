/*
 * Reads one LuaConfigFenBao record from a pointer, exposing only a Name string fetched by GData at
 * position 2. LuaConfigFenBaoArray wraps a list of these.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region LuaConfigFenBao
	public struct LuaConfigFenBao
	{
		private IntPtr m_dataPtr;

		public LuaConfigFenBao(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static LuaConfigFenBao Creator(IntPtr dataPtr)
		{
			return new LuaConfigFenBao(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		public string Name
		{
			get
			{
				return GData.ReadString(m_dataPtr, 2);
			}

		}


		/// <summary>
		/// Zero-pointer default. Ctor exposes Creator as a Func so an instance can be made from a
		/// pointer.
		/// </summary>
		public static LuaConfigFenBao DummyObj = new LuaConfigFenBao();
		public static Func<IntPtr, LuaConfigFenBao> Ctor = Creator;
	}

	public class LuaConfigFenBaoArray
	{
		public readonly List<LuaConfigFenBao> items;
		public LuaConfigFenBaoArray(List<LuaConfigFenBao> data)
		{
			this.items = data;
		}
	}
	#endregion

}
