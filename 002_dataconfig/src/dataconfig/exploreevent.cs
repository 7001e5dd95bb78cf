/*
 * Exposes three unsigned fixed fields at offsets 2, 6 and 10 plus one unsigned variable-length
 * array, all read through GData from the wrapped pointer when requested.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct exploreevent {
		private IntPtr m_dataPtr;

		public exploreevent(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static exploreevent Creator(IntPtr dataPtr){
			return new exploreevent(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		public static exploreevent DummyObj;
		public static Func<IntPtr, exploreevent> Ctor = Creator;

		public uint SceneID { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		public uint eventtype { get { return GData.ReadUInt32(m_dataPtr, 6); } }

		public uint resid { get { return GData.ReadUInt32(m_dataPtr, 10); } }

		/// <summary>
		/// Addressed by variable attribute index 0, a numbering separate from the fixed offsets, so
		/// it takes no fixed offset slot.
		/// </summary>
		public UInt32Array bornpos
		{
			get
			{
				UInt32Array a = default(UInt32Array);
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return a;
			}
		}
	}
	public class exploreeventArray
	{
		public readonly List<exploreevent> items;

		public exploreeventArray(List<exploreevent> data)
		{
			items = data;
		}
	}
}
