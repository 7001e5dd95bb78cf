/*
 * Reads one record through a raw pointer. ID, TaskNum, Level, Drop1 and Drop2 are fixed unsigned
 * fields at offsets 2 to 18. TaskPoint1 to TaskPoint4 are variable attributes 0 to 3, each wrapped
 * in a new StructArray on every get. Each of the four lists has its own element type. All four lay
 * out identically, reading TaskID at offset 2 and Weight at offset 6 of the element pointer.
 */
using System;

namespace dataconfig
{
	public struct DemonMosterTask
	{
		private IntPtr			m_dataPtr;
		public DemonMosterTask(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}
		public static DemonMosterTask	Creator(IntPtr dataPtr)
		{
			return new DemonMosterTask(dataPtr);
		}
		public bool			Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}
		public uint ID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint TaskNum
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint Level
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		/// <summary>
		/// Variable attribute 0, rebuilt as a new StructArray each time it is read.
		/// </summary>
		public StructArray<InternalType_TaskPoint1> TaskPoint1
		{
			get
			{
				StructArray<InternalType_TaskPoint1> tmp_tmp8 = new StructArray<InternalType_TaskPoint1>();
				tmp_tmp8.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return tmp_tmp8;
			}
		}
		/// <summary>
		/// Variable attribute 1, with elements typed as InternalType_TaskPoint2.
		/// </summary>
		public StructArray<InternalType_TaskPoint2> TaskPoint2
		{
			get
			{
				StructArray<InternalType_TaskPoint2> tmp_tmp9 = new StructArray<InternalType_TaskPoint2>();
				tmp_tmp9.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return tmp_tmp9;
			}
		}
		/// <summary>
		/// Variable attribute 2, with elements typed as InternalType_TaskPoint3.
		/// </summary>
		public StructArray<InternalType_TaskPoint3> TaskPoint3
		{
			get
			{
				StructArray<InternalType_TaskPoint3> tmp_tmp10 = new StructArray<InternalType_TaskPoint3>();
				tmp_tmp10.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
				return tmp_tmp10;
			}
		}
		/// <summary>
		/// Variable attribute 3, with elements typed as InternalType_TaskPoint4.
		/// </summary>
		public StructArray<InternalType_TaskPoint4> TaskPoint4
		{
			get
			{
				StructArray<InternalType_TaskPoint4> tmp_tmp11 = new StructArray<InternalType_TaskPoint4>();
				tmp_tmp11.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
				return tmp_tmp11;
			}
		}
		/// <summary>
		/// Offset 14 directly follows Level at 10, since the four variable lists take no fixed
		/// offset slots.
		/// </summary>
		public uint Drop1
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public uint Drop2
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		public static DemonMosterTask DummyObj = new DemonMosterTask();
		public static Func<IntPtr, DemonMosterTask> Ctor = Creator;
		/// <summary>
		/// Element handle for TaskPoint1, set through Init. Its layout matches the other three
		/// TaskPoint types, but being a distinct type, a StructArray of one cannot be used as a
		/// StructArray of another.
		/// </summary>
		public struct InternalType_TaskPoint1: ConfigInit
		{
			public static	InternalType_TaskPoint1 DummyObj = new InternalType_TaskPoint1();
			private	IntPtr	m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}
			public bool	Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}
			public uint TaskID
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
			public uint Weight
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 6);
				}
			}
		};
		/// <summary>
		/// Same layout as InternalType_TaskPoint1, used only for TaskPoint2.
		/// </summary>
		public struct InternalType_TaskPoint2: ConfigInit
		{
			public static	InternalType_TaskPoint2 DummyObj = new InternalType_TaskPoint2();
			private	IntPtr	m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}
			public bool	Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}
			public uint TaskID
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
			public uint Weight
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 6);
				}
			}
		};
		/// <summary>
		/// Same layout again, used only for TaskPoint3.
		/// </summary>
		public struct InternalType_TaskPoint3: ConfigInit
		{
			public static	InternalType_TaskPoint3 DummyObj = new InternalType_TaskPoint3();
			private	IntPtr	m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}
			public bool	Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}
			public uint TaskID
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
			public uint Weight
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 6);
				}
			}
		};
		/// <summary>
		/// Same layout again, used only for TaskPoint4.
		/// </summary>
		public struct InternalType_TaskPoint4: ConfigInit
		{
			public static	InternalType_TaskPoint4 DummyObj = new InternalType_TaskPoint4();
			private	IntPtr	m_dataPtr;
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}
			public bool	Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}
			public uint TaskID
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
			public uint Weight
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 6);
				}
			}
		};
	};
}
