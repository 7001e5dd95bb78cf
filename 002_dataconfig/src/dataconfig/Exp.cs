/*
 * Wraps a record pointer with no readable fields, so only Invalid can be queried; ExpArray keeps
 * the given list reference as it is.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct Exp {
		private IntPtr m_dataPtr;

		public Exp(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static Exp Creator(IntPtr dataPtr){
			return new Exp(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		public static Exp DummyObj;
		public static Func<IntPtr, Exp> Ctor = Creator;
		}
	public class ExpArray
	{
		public readonly List<Exp> items;

		public ExpArray(List<Exp> data)
		{
			items = data;
		}
	}
}
