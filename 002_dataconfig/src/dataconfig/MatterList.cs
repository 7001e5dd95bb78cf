/*
 * Exposes one MatterList record through a pointer: seven uint fields and a MatterName string, each
 * read from its own position in steps of 4 from 2 to 30. Nothing is cached, so each getter calls
 * GData again. MatterListArray keeps a list of the wrappers.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region MatterList
	public struct MatterList
	{
		private IntPtr m_dataPtr;

		public MatterList(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static MatterList Creator(IntPtr dataPtr)
		{
			return new MatterList(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		public uint PromoteID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}

		}


		public uint Priority
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}

		}


		public string MatterName
		{
			get
			{
				return GData.ReadString(m_dataPtr, 10);
			}

		}


		/// <summary>
		/// The string MatterName at 10 still advances positions by 4, so Interface follows at 14.
		/// </summary>
		public uint Interface
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}

		}


		public uint OpeningLevel
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}

		}


		public uint EndLevel
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 22);
			}

		}


		public uint AppearMax
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 26);
			}

		}


		public uint Appear
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 30);
			}

		}


		/// <summary>
		/// Zero-pointer default, so Invalid() returns true for it.
		/// </summary>
		public static MatterList DummyObj = new MatterList();
		public static Func<IntPtr, MatterList> Ctor = Creator;
	}

	public class MatterListArray
	{
		public readonly List<MatterList> items;
		public MatterListArray(List<MatterList> data)
		{
			this.items = data;
		}
	}
	#endregion

}
