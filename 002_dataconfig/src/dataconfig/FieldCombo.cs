/*
 * Reads a record through its pointer, taking condition, parametric and Fighting from fixed offsets
 * 2, 6 and 10 and Combo as a string at 14. AttrList and Buffid are variable-length and are fetched
 * by slot index, 0 and 1, which is numbered apart from the fixed offsets. Each AttrList entry has
 * the same three-field layout as the other InternalType_AttrList structs in this namespace.
 */
using System;


namespace dataconfig
{
	public struct FieldCombo
	{
		private System.IntPtr m_dataPtr;

		public FieldCombo(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static FieldCombo Creator(System.IntPtr dataPtr)
		{
			return new FieldCombo(dataPtr);
		}

		public bool Invalid()
		{
		    return m_dataPtr == System.IntPtr.Zero;
		}

	    public static FieldCombo DummyObj = new FieldCombo();
	    public static Func<System.IntPtr, FieldCombo> Ctor = Creator;
		
        public struct InternalType_AttrList : ConfigInit
        {
			/// <summary>
			/// Default instance with a zero pointer, so its Invalid() returns true.
			/// </summary>
			public static FieldCombo.InternalType_AttrList DummyObj = new FieldCombo.InternalType_AttrList();
        	
			private System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
            	m_dataPtr = dataPtr;
            }

			public bool Invalid()
			{
			    return m_dataPtr == System.IntPtr.Zero;
			}

			public uint KeyID
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
			public uint Value
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 6);
				}
			}
			public uint IsAttrRatio
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 10);
				}
			}
        }  

		public uint condition
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint parametric
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public StructArray<FieldCombo.InternalType_AttrList> AttrList
		{
			get
			{
				var arr = new StructArray<FieldCombo.InternalType_AttrList>();
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return arr;
			}
		}
		public UInt32Array Buffid
		{
			get
			{
				var arr = new UInt32Array();
				// Slot 1 because AttrList already uses slot 0; swapping the two indexes would hand
				// each property the other's data.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return arr;
			}
		}
		public uint Fighting
		{
			get
			{
				// Offset 10 follows parametric at 6, since the two variable fields between them
				// take no fixed-offset space.
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public string Combo
		{
			get
			{
				// The string is read from the 4-step slot after Fighting at 10; changing the
				// offset would read a different field.
				return GData.ReadString(m_dataPtr, 14);
			}
		}
	}

	public class FieldComboArray
	{
		public readonly System.Collections.Generic.List<FieldCombo> items;

		public FieldComboArray(System.Collections.Generic.List<FieldCombo> data)
		{
			items = data;
		}
	}

}
