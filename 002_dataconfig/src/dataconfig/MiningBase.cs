/*
 * Reads one MiningBase row through a pointer: nine uint fields, from SeverLevel at position 2 to
 * MiningID4 at 34, each fetched by GData on access. MiningBaseArray keeps a list of these
 * wrappers.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region MiningBase
	public struct MiningBase
	{
		private IntPtr m_dataPtr;

		public MiningBase(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static MiningBase Creator(IntPtr dataPtr)
		{
			return new MiningBase(dataPtr);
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


		public uint FreeStrengthenNum
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}

		}


		public uint FreeMiningNum
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}

		}


		public uint FreeRobNum
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}

		}


		public uint AssistNum
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}

		}


		/// <summary>
		/// The four MiningID fields are separate slots at 22, 26, 30 and 34 rather than one array,
		/// so each is read with its own call.
		/// </summary>
		public uint MiningID1
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 22);
			}

		}


		public uint MiningID2
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 26);
			}

		}


		public uint MiningID3
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 30);
			}

		}


		public uint MiningID4
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 34);
			}

		}


		/// <summary>
		/// Default with a zero pointer, so Invalid() reports true; Ctor exposes Creator as a
		/// delegate.
		/// </summary>
		public static MiningBase DummyObj = new MiningBase();
		public static Func<IntPtr, MiningBase> Ctor = Creator;
	}

	public class MiningBaseArray
	{
		public readonly List<MiningBase> items;
		public MiningBaseArray(List<MiningBase> data)
		{
			this.items = data;
		}
	}
	#endregion

}
