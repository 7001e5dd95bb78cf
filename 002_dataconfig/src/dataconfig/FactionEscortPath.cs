/*
 * Pairs a fixed unsigned ID at offset 2 with a variable-length unsigned array; records are grouped
 * by FactionEscortPathArray, which keeps the caller's list reference.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct FactionEscortPath {
		private IntPtr m_dataPtr;

		public FactionEscortPath(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static FactionEscortPath Creator(IntPtr dataPtr){
			return new FactionEscortPath(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		public static FactionEscortPath DummyObj;
		public static Func<IntPtr, FactionEscortPath> Ctor = Creator;

		public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		public UInt32Array Pos
		{
			get
			{
				// A new wrapper is made and initialised from variable attribute 0 on every read,
				// so nothing is cached between calls.
				UInt32Array a = default(UInt32Array);
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return a;
			}
		}
	}
	public class FactionEscortPathArray
	{
		public readonly List<FactionEscortPath> items;

		public FactionEscortPathArray(List<FactionEscortPath> data)
		{
			items = data;
		}
	}
}
