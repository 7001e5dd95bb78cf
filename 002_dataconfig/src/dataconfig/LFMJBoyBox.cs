/*
 * Wraps a pointer to one LFMJBoyBox record and reads each field on demand through GData. Eight
 * uint fields sit at positions 2 through 30 in steps of 4. A nested list of position entries is
 * reached through variable attribute 0, and each entry exposes an Int32Array from its own variable
 * attribute 0. Nothing is cached, so every property access performs a fresh read.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region LFMJBoyBox
	public struct LFMJBoyBox
	{
		/// <summary>
		/// The only state. Copying the struct copies just this pointer, so every copy reads the
		/// same underlying data.
		/// </summary>
		private IntPtr m_dataPtr;

		public LFMJBoyBox(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static LFMJBoyBox Creator(IntPtr dataPtr)
		{
			return new LFMJBoyBox(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		/// <summary>
		/// Each uint field takes a position 4 above the previous one, from 2 here to 30 for
		/// MaxPickTimes.
		/// </summary>
		public uint AreaID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}

		}


		public uint NormalBoxNpcID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}

		}


		public uint NormalBoxNum
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}

		}


		public uint GodBoxNpcID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}

		}


		public uint GodBoxNum
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}

		}


		public uint NormalBoxDropID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 22);
			}

		}


		public uint GodBoxDropID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 26);
			}

		}


		public uint MaxPickTimes
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 30);
			}

		}


		public StructArray<InternalType_PosList> PosList
		{
			get
			{
				StructArray<InternalType_PosList> retArray = new StructArray<InternalType_PosList>();
				// Variable attributes are numbered separately from fixed positions, so PosList is
				// index 0 even though eight fixed fields precede it.
				retArray.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return retArray;
			}

		}


		public struct InternalType_PosList : ConfigInit
		{
			public static InternalType_PosList DummyObj = new InternalType_PosList();

			//inner data
			private IntPtr m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return (m_dataPtr == IntPtr.Zero);
			}


			public Int32Array pos
			{
				get
				{
					Int32Array retArray = new Int32Array();
					retArray.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
					return retArray;
				}

			}

		}
		/// <summary>
		/// Default value with a zero pointer, so DummyObj.Invalid() returns true.
		/// </summary>
		public static LFMJBoyBox DummyObj = new LFMJBoyBox();
		public static Func<IntPtr, LFMJBoyBox> Ctor = Creator;
	}

	public class LFMJBoyBoxArray
	{
		public readonly List<LFMJBoyBox> items;
		public LFMJBoyBoxArray(List<LFMJBoyBox> data)
		{
			this.items = data;
		}
	}
	#endregion

}
