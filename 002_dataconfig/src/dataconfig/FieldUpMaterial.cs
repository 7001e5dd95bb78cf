/*
 * Wraps a pointer to a record with three unsigned fields, Num, PropID and IncreaseEXP, read at
 * offsets 2, 6 and 10 through GData on each access; FieldUpMaterialArray holds a list of these
 * wrappers.
 */
using System;


namespace dataconfig
{
	public struct FieldUpMaterial
	{
		private System.IntPtr m_dataPtr;

		public FieldUpMaterial(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static FieldUpMaterial Creator(System.IntPtr dataPtr)
		{
			return new FieldUpMaterial(dataPtr);
		}

		public bool Invalid()
		{
		    return m_dataPtr == System.IntPtr.Zero;
		}

	    public static FieldUpMaterial DummyObj = new FieldUpMaterial();
	    public static Func<System.IntPtr, FieldUpMaterial> Ctor = Creator;
		
		public uint Num
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
      }
		}
		public uint PropID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
      }
		}
		public uint IncreaseEXP
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
      }
		}
	}

	public class FieldUpMaterialArray
	{
		public readonly System.Collections.Generic.List<FieldUpMaterial> items;

		public FieldUpMaterialArray(System.Collections.Generic.List<FieldUpMaterial> data)
		{
			// Keeps the caller's list reference as it is; readonly stops the field from being
			// reassigned, not the list from being changed.
			items = data;
		}
	}

}
