/*
 * Reads one MiningConfig row through a pointer: seven uint fields, from SeverLevel at position 2
 * to Victory at 26, each fetched by GData when read. Only the record struct is defined here, with
 * no list wrapper, so the file needs nothing beyond System.
 */
using System;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region MiningConfig
	public struct MiningConfig
	{
		private IntPtr m_dataPtr;

		public MiningConfig(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static MiningConfig Creator(IntPtr dataPtr)
		{
			return new MiningConfig(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		public uint SeverLevel
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}

		}


		public uint HardRob
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}

		}


		public uint NormalRob
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}

		}


		public uint EasyRob
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}

		}


		public uint Fail
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}

		}


		public uint Lose
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 22);
			}

		}


		public uint Victory
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 26);
			}

		}


		/// <summary>
		/// Zero-pointer default, so Invalid() is true for it.
		/// </summary>
		public static MiningConfig DummyObj = new MiningConfig();
		public static Func<IntPtr, MiningConfig> Ctor = Creator;
	}
	#endregion

}
