/*
 * Reads one LuckyAddition row through a pointer: eight uint fields at positions 2 through 30, plus
 * an Attr list returned as a StructArray of InternalType_Attr and located via variable attribute
 * 0. Each Attr element wraps its own pointer and reads AttrType and AttrValue at positions 2 and
 * 6. Element positions therefore count from the element's pointer, not the parent's.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region LuckyAddition
	public struct LuckyAddition
	{
		private IntPtr m_dataPtr;

		public LuckyAddition(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static LuckyAddition Creator(IntPtr dataPtr)
		{
			return new LuckyAddition(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		public uint ID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}

		}


		public uint Position
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}

		}


		public uint LevelZhuan
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}

		}


		public uint LevelLucky
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}

		}


		public uint key
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}

		}


		public uint value
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 22);
			}

		}


		public uint Fighting
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 26);
			}

		}


		public uint Magnification
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 30);
			}

		}


		public StructArray<InternalType_Attr> Attr
		{
			get
			{
				StructArray<InternalType_Attr> retArray = new StructArray<InternalType_Attr>();
				// A fresh StructArray is built on every read of Attr, so keeping the result avoids
				// repeating the GData lookup.
				retArray.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return retArray;
			}

		}


		/// <summary>
		/// Takes its pointer through the ConfigInit method Init instead of a constructor. Until
		/// Init is called, the pointer is zero and Invalid() is true.
		/// </summary>
		public struct InternalType_Attr : ConfigInit
		{
			public static InternalType_Attr DummyObj = new InternalType_Attr();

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


			public uint AttrType
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 2);
				}

			}


			public uint AttrValue
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 6);
				}

			}

		}
		public static LuckyAddition DummyObj = new LuckyAddition();
		public static Func<IntPtr, LuckyAddition> Ctor = Creator;
	}

	public class LuckyAdditionArray
	{
		public readonly List<LuckyAddition> items;
		public LuckyAdditionArray(List<LuckyAddition> data)
		{
			this.items = data;
		}
	}
	#endregion

}
