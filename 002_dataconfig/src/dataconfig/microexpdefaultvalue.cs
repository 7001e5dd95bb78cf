/*
 * Reads one microexpdefaultvalue record through a pointer: a uint ID at position 2 and an
 * InitvalueList reached through variable attribute 0. Each list element is an
 * InternalType_InitvalueList holding its own pointer, from which PrefaceID (uint, position 2) and
 * InitValue (string, position 6) are read. Nothing is cached at either level, so every access goes
 * back to GData.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	#region datetypes
	#endregion

	#region microexpdefaultvalue
	public struct microexpdefaultvalue
	{
		private IntPtr m_dataPtr;

		public microexpdefaultvalue(IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static microexpdefaultvalue Creator(IntPtr dataPtr)
		{
			return new microexpdefaultvalue(dataPtr);
		}

		public bool Invalid()
		{
			return (m_dataPtr == IntPtr.Zero);
		}

		public uint ID
		{
			get
			{
				return GData.ReadUInt32(m_dataPtr, 2);
			}

		}


		public StructArray<InternalType_InitvalueList> InitvalueList
		{
			get
			{
				StructArray<InternalType_InitvalueList> retArray = new StructArray<InternalType_InitvalueList>();
				// A new StructArray is created and initialized on each read of InitvalueList.
				retArray.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return retArray;
			}

		}


		public struct InternalType_InitvalueList : ConfigInit
		{
			public static InternalType_InitvalueList DummyObj = new InternalType_InitvalueList();

			//inner data
			private IntPtr m_dataPtr;
			/// <summary>
			/// Sets the element's pointer after default construction. Before this call the pointer
			/// is zero and Invalid() returns true.
			/// </summary>
			public void Init(IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid()
			{
				return (m_dataPtr == IntPtr.Zero);
			}


			public uint PrefaceID
			{
				get
				{
					return GData.ReadUInt32(m_dataPtr, 2);
				}

			}


			public string InitValue
			{
				get
				{
					return GData.ReadString(m_dataPtr, 6);
				}

			}

		}
		public static microexpdefaultvalue DummyObj = new microexpdefaultvalue();
		public static Func<IntPtr, microexpdefaultvalue> Ctor = Creator;
	}

	public class microexpdefaultvalueArray
	{
		public readonly List<microexpdefaultvalue> items;
		public microexpdefaultvalueArray(List<microexpdefaultvalue> data)
		{
			this.items = data;
		}
	}
	#endregion

}
