/*
 * Reads a record through its pointer, with unsigned 32-bit fields, one unsigned 64-bit Bossid, and
 * a variable-length BossBorn list of 64-bit values in slot 0. Fixed offsets step by 4 for 32-bit
 * fields and by 8 across the 64-bit one. Every getter reads the data again on each call.
 */
using System;


namespace dataconfig
{
	public struct FireBoss
	{
		private System.IntPtr m_dataPtr;

		public FireBoss(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static FireBoss Creator(System.IntPtr dataPtr)
		{
			return new FireBoss(dataPtr);
		}

		public bool Invalid()
		{
		    return m_dataPtr == System.IntPtr.Zero;
		}

	    public static FireBoss DummyObj = new FireBoss();
	    public static Func<System.IntPtr, FireBoss> Ctor = Creator;
		
		public uint ID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint StartDay
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint EndDay
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public ulong Bossid
		{
			get
			{
				// Read as 64 bits, so it spans offsets 14 to 21 and NormalBoxNpcID starts at 22
				// rather than 18.
				return GData.ReadUInt64(m_dataPtr, 14);
			}
		}
		public uint NormalBoxNpcID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 22);
			}
		}
		public uint GodBoxNpcID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 26);
			}
		}
		public uint NormalBoxDropID
		{
			get
			{
				// Offsets continue in steps of 4 after the 64-bit gap, 30 here and 34 for
				// GodBoxDropID.
				return GData.ReadUInt32(m_dataPtr, 30);
			}
		}
		public uint GodBoxDropID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 34);
			}
		}
		public UInt64Array BossBorn
		{
			get
			{
				var arr = new UInt64Array();
				// BossBorn is the only variable field, so it takes slot 0 and its elements are
				// read as UInt64Array values.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return arr;
			}
		}
	}

	public class FireBossArray
	{
		public readonly System.Collections.Generic.List<FireBoss> items;

		public FireBossArray(System.Collections.Generic.List<FireBoss> data)
		{
			items = data;
		}
	}

}
