/*
 * Reads one record through a raw pointer. Day and Drop are fixed unsigned fields at offsets 2 and
 * 6, and TaskRandList is variable attribute 0. Its entries are InternalType_TaskRandList handles,
 * each reading TaskID and Weight at offsets 2 and 6 of its own pointer.
 */
using System;

namespace dataconfig
{
	public struct DemonPk
	{
		private IntPtr			m_dataPtr;
		public DemonPk(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}
		public static DemonPk	Creator(IntPtr dataPtr)
		{
			return new DemonPk(dataPtr);
		}
		public bool			Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}
		public uint Day
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		/// <summary>
		/// A new StructArray is built from variable attribute 0 on every get.
		/// </summary>
		public StructArray<InternalType_TaskRandList> TaskRandList
		{
			get
			{
				StructArray<InternalType_TaskRandList> tmp_tmp12 = new StructArray<InternalType_TaskRandList>();
				tmp_tmp12.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return tmp_tmp12;
			}
		}
		/// <summary>
		/// Drop sits at 6, right after Day, because TaskRandList takes no fixed offset slot.
		/// </summary>
		public uint Drop
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public static DemonPk DummyObj = new DemonPk();
		public static Func<IntPtr, DemonPk> Ctor = Creator;
		/// <summary>
		/// Element handle set through Init. A default value has a zero pointer, so Invalid returns
		/// true until Init gets a real pointer.
		/// </summary>
		public struct InternalType_TaskRandList: ConfigInit
		{
			public static	InternalType_TaskRandList DummyObj = new InternalType_TaskRandList();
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
