/*
 * Wraps a pointer to one packed record and exposes its five unsigned 32-bit fields through getters
 * that call GData.ReadUInt32 with fixed offsets from 2 to 18, stepping by 4. Nothing is cached, so
 * every property access reads from the data again. FameInheritArray only holds a list of these
 * wrappers.
 */
using System;


namespace dataconfig
{
	public struct FameInherit
	{
		private System.IntPtr m_dataPtr;

		public FameInherit(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static FameInherit Creator(System.IntPtr dataPtr)
		{
			return new FameInherit(dataPtr);
		}

		public bool Invalid()
		{
		    return m_dataPtr == System.IntPtr.Zero;
		}

	    /// <summary>
	    /// Built with the default constructor, so its pointer is IntPtr.Zero and Invalid() returns
	    /// true for it.
	    /// </summary>
	    public static FameInherit DummyObj = new FameInherit();
	    public static Func<System.IntPtr, FameInherit> Ctor = Creator;
		
		public uint id
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint SeasonType
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint FightNum
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint LastSeasonFame
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public uint NewSeasonFame
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
	}

	public class FameInheritArray
	{
		public readonly System.Collections.Generic.List<FameInherit> items;

		public FameInheritArray(System.Collections.Generic.List<FameInherit> data)
		{
			items = data;
		}
	}

}
