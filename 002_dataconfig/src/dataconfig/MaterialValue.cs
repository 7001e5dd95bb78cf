/*
 * Reads one MaterialValue row from a pointer: Material, MoneyType and Value are uint values
 * fetched by GData at positions 2, 6 and 10 whenever a property is read. MaterialValueArray wraps
 * a list of these.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region MaterialValue
	public struct MaterialValue
	{
		private IntPtr m_dataPtr;

		public MaterialValue(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static MaterialValue Creator(IntPtr dataPtr)
		{
			return new MaterialValue(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		public uint Material
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}

		}


		public uint MoneyType
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}

		}


		public uint Value
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}

		}


		public static MaterialValue DummyObj = new MaterialValue();
		public static Func<IntPtr, MaterialValue> Ctor = Creator;
	}

	public class MaterialValueArray
	{
		public readonly List<MaterialValue> items;
		/// <summary>
		/// Stores the given list reference, so the caller and this wrapper see the same items.
		/// </summary>
		public MaterialValueArray(List<MaterialValue> data)
		{
			this.items = data;
		}
	}
	#endregion

}
