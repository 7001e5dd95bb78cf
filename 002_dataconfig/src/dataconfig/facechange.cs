/*
 * Exposes a record with five fixed fields and a list of nested bone entries. Each entry has two
 * fixed fields and its own unsigned array, so the data is reached through two levels of variable
 * attributes.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct facechange {
		private IntPtr m_dataPtr;

		public facechange(IntPtr dataPtr)
		{

			m_dataPtr = dataPtr;

		}

		public static facechange Creator(IntPtr dataPtr){
			return new facechange(dataPtr);
		}

		public bool Invalid()
		{
			return m_dataPtr == IntPtr.Zero;
		}

		public static facechange DummyObj;
		public static Func<IntPtr, facechange> Ctor = Creator;

		public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }

		public uint Type { get { return GData.ReadUInt32(m_dataPtr, 6); } }

		public string Name { get { return GData.ReadString(m_dataPtr, 10); } }

		public uint FacePart { get { return GData.ReadUInt32(m_dataPtr, 14); } }

		public uint OppositeNumber { get { return GData.ReadUInt32(m_dataPtr, 18); } }

		/// <summary>
		/// Attribute index 0 in Parms is taken relative to this entry's pointer, so it does not
		/// clash with the index 0 used for Bones on the parent record.
		/// </summary>
		public struct InternalType_Bones : ConfigInit
		{
			public static InternalType_Bones DummyObj;
			private IntPtr m_dataPtr;

			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return m_dataPtr == IntPtr.Zero;
			}

			
			public uint ID { get { return GData.ReadUInt32(m_dataPtr, 2); } }
			
			public uint Property { get { return GData.ReadUInt32(m_dataPtr, 6); } }
			
			public UInt32Array Parms
			{
				get
				{
					UInt32Array a = default(UInt32Array);
					a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
					return a;
				}
			}
			}
		public StructArray<InternalType_Bones> Bones
		{
			get
			{
				// Each get builds a new StructArray from the parent's attribute 0; nested entries
				// are not kept between reads.
				StructArray<InternalType_Bones> a = default(StructArray<InternalType_Bones>);
				a.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return a;
			}
		}
	}
	public class facechangeArray
	{
		public readonly List<facechange> items;

		public facechangeArray(List<facechange> data)
		{
			items = data;
		}
	}
}
