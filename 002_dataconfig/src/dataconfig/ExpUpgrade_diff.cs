/*
 * Exposes one upgrade record: four fixed fields read at offsets 2 to 14, plus a variable-length
 * list of nested action entries, each itself a pointer-backed view with three fields.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ExpUpgrade_diff {
		private IntPtr m_dataPtr;

		public ExpUpgrade_diff(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static ExpUpgrade_diff Creator(IntPtr dataPtr){
			return new ExpUpgrade_diff(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		public static ExpUpgrade_diff DummyObj;
		public static Func<IntPtr, ExpUpgrade_diff> Ctor = Creator;

		public uint Grade { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		public uint NextGradeExp { get { return GData.ReadUInt32(m_dataPtr, 6); } }

		public uint UnlockDay { get { return GData.ReadUInt32(m_dataPtr, 10); } }

		/// <summary>
		/// Read with ReadSInt32, so unlike the other fields this one comes back as a signed int.
		/// </summary>
		public int Point { get { return GData.ReadSInt32(m_dataPtr, 14); } }

		/// <summary>
		/// Declares no constructor, so its pointer is set only through Init; a default value stays
		/// Invalid until then.
		/// </summary>
		public struct InternalType_AfterAction : ConfigInit
		{
			public static InternalType_AfterAction DummyObj;
			private IntPtr m_dataPtr;

			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}

			
			public uint ActionID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
			
			public uint Param1 { get { return GData.ReadUInt32(m_dataPtr, 6); } }
			
			public uint Param2 { get { return GData.ReadUInt32(m_dataPtr, 10); } }
		}
		public StructArray<InternalType_AfterAction> AfterAction
		{
			get
			{
				// Init must run on this local before it is returned, because the array is a value
				// type and a later call would change only a copy.
				StructArray<InternalType_AfterAction> a = default(StructArray<InternalType_AfterAction>);
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return a;
			}
		}
	}
	public class ExpUpgrade_diffArray
	{
		public readonly List<ExpUpgrade_diff> items;

		public ExpUpgrade_diffArray(List<ExpUpgrade_diff> data)
		{
			items = data;
		}
	}
}
