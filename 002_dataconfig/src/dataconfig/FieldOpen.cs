/*
 * Wraps a pointer to a record with five unsigned fields at offsets 2 to 18, a variable-length
 * unsigned list param4 in slot 0, and a string description at offset 22. Each getter reads through
 * GData on every call, and FieldOpenArray holds a list of these wrappers.
 */
using System;


namespace dataconfig
{
	public struct FieldOpen
	{
		private System.IntPtr m_dataPtr;

		public FieldOpen(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static FieldOpen Creator(System.IntPtr dataPtr)
		{
			return new FieldOpen(dataPtr);
		}

		public bool Invalid()
		{
		    return m_dataPtr == System.IntPtr.Zero;
		}

	    public static FieldOpen DummyObj = new FieldOpen();
	    public static Func<System.IntPtr, FieldOpen> Ctor = Creator;
		
		public uint id
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint condition
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint param1
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint param2
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public uint param3
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		public UInt32Array param4
		{
			get
			{
				var arr = new UInt32Array();
				// param4 is the only variable-length field here, so it takes slot 0.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return arr;
			}
		}
		public string description
		{
			get
			{
				// Offset 22 follows param3 at 18 because param4, read by slot, uses no fixed
				// offset.
				return GData.ReadString(m_dataPtr, 22);
			}
		}
	}

	public class FieldOpenArray
	{
		public readonly System.Collections.Generic.List<FieldOpen> items;

		public FieldOpenArray(System.Collections.Generic.List<FieldOpen> data)
		{
			items = data;
		}
	}

}
