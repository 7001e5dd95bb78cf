/*
 * Reads a record through its pointer: fixed unsigned fields come from GData.ReadUInt32 at offsets
 * 2, 6, 10 and 14, and AttrList comes from variable attribute slot 0. Each AttrList entry is an
 * InternalType_AttrList holding its own pointer and reading its three fields at offsets 2, 6 and
 * 10 relative to that pointer. Nothing is cached between reads.
 */
using System;


namespace dataconfig
{
	public struct FieldAttMaterial
	{
		private System.IntPtr m_dataPtr;

		public FieldAttMaterial(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static FieldAttMaterial Creator(System.IntPtr dataPtr)
		{
			return new FieldAttMaterial(dataPtr);
		}

		public bool Invalid()
		{
		    return m_dataPtr == System.IntPtr.Zero;
		}

	    public static FieldAttMaterial DummyObj = new FieldAttMaterial();
	    public static Func<System.IntPtr, FieldAttMaterial> Ctor = Creator;
		
        public struct InternalType_AttrList : ConfigInit
        {
			public static FieldAttMaterial.InternalType_AttrList DummyObj = new FieldAttMaterial.InternalType_AttrList();
        	
			private System.IntPtr m_dataPtr;

            /// <summary>
            /// Entries have no pointer constructor, so a default instance stays invalid until Init
            /// assigns its pointer.
            /// </summary>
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
		public uint Max
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public StructArray<FieldAttMaterial.InternalType_AttrList> AttrList
		{
			get
			{
				// A new StructArray is built on every access, so repeated reads of AttrList never
				// share one instance.
				var arr = new StructArray<FieldAttMaterial.InternalType_AttrList>();
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return arr;
			}
		}
		public uint Fighting
		{
			get
			{
				// Declared after AttrList but read at 14, right after Max at 10, because AttrList
				// is addressed by its own slot index and the fixed offsets skip nothing for it.
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
	}

	public class FieldAttMaterialArray
	{
		public readonly System.Collections.Generic.List<FieldAttMaterial> items;

		public FieldAttMaterialArray(System.Collections.Generic.List<FieldAttMaterial> data)
		{
			items = data;
		}
	}

}
