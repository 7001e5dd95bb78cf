/*
 * Reads one record through a raw pointer. The first three properties are variable attributes 0 to
 * 2: ID as unsigned values, and Task and Taskstr as string arrays. MonsterId and MonsterNum are
 * the only fixed fields, at offsets 2 and 6.
 */
using System;

namespace dataconfig
{
	public struct DemonTask
	{
		private IntPtr			m_dataPtr;
		public DemonTask(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}
		public static DemonTask	Creator(IntPtr dataPtr)
		{
			return new DemonTask(dataPtr);
		}
		public bool			Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}
		/// <summary>
		/// ID is a list, not a single number: variable attribute 0, wrapped in a new UInt32Array on
		/// each get.
		/// </summary>
		public UInt32Array ID
		{
			get
			{
				UInt32Array tmp_tmp13 = new UInt32Array();
				tmp_tmp13.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return tmp_tmp13;
			}
		}
		public StringArray Task
		{
			get
			{
				StringArray tmp_tmp14 = new StringArray();
				tmp_tmp14.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return tmp_tmp14;
			}
		}
		public StringArray Taskstr
		{
			get
			{
				StringArray tmp_tmp15 = new StringArray();
				tmp_tmp15.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
				return tmp_tmp15;
			}
		}
		/// <summary>
		/// The first fixed field starts at offset 2 even though three list properties come before
		/// it, since lists use attribute indexes rather than offsets.
		/// </summary>
		public uint MonsterId
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint MonsterNum
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public static DemonTask DummyObj = new DemonTask();
		public static Func<IntPtr, DemonTask> Ctor = Creator;
	};
}
