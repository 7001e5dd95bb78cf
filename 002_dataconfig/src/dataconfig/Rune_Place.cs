/*
 * Reads one rune place record through a pointer: scalar fields come from GData at fixed byte
 * offsets. UnlockParalList is a variable-length list of InternalType_UnlockParalList elements,
 * each reading ConditionType and UnlockPara from its own pointer. Rune_PlaceArray holds a list of
 * these records.
 */
namespace dataconfig
{
	public struct Rune_Place
	{
		private System.IntPtr m_dataPtr;

		public Rune_Place(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static dataconfig.Rune_Place Creator(System.IntPtr dataPtr)
		{
			return new dataconfig.Rune_Place(dataPtr);
		}

		/// <summary>
		/// True only when the pointer is zero, as for default(Rune_Place); check it before reading
		/// properties.
		/// </summary>
		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

					public System.UInt32 ID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 2);
										}
				}
					/// <summary>
					/// Name is read as a string from a 4-byte slot; the next field, Condition,
					/// starts at 10.
					/// </summary>
					public System.String Name{ 
													get{
														return GData.ReadString(m_dataPtr, 6);
										}
				}
					public System.UInt32 Condition{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 10);
										}
				}
					public System.UInt32 PlaceType{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 14);
										}
				}
					public System.UInt32 RunePage{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 18);
										}
				}
					public System.UInt32 RuneHole{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 22);
										}
				}
					public System.UInt32 CostType{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 26);
										}
				}
					public System.UInt32 CostPara{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 30);
										}
				}
					public System.UInt32 ShowLev{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 34);
										}
				}
					
					/// <summary>
					/// Addressed by variable-attribute index 0, so it takes no fixed slot: ShowLev
					/// at 34 is followed by Unlock_ID at 38. Each read builds a new StructArray.
					/// </summary>
					public StructArray<InternalType_UnlockParalList> UnlockParalList{ 
									get{
										StructArray<InternalType_UnlockParalList> array = default(StructArray<InternalType_UnlockParalList>);
										array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
										return array;
										}
				}
					public System.UInt32 Unlock_ID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 38);
										}
				}
					public System.UInt32 Unlock_num{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 42);
										}
				}
			


			public static dataconfig.Rune_Place DummyObj;
			public static System.Func<System.IntPtr, dataconfig.Rune_Place> Ctor = dataconfig.Rune_Place.Creator;
		
		/// <summary>
		/// List element that receives its pointer through Init; offsets 2 and 6 below are relative
		/// to that element pointer, not the record's.
		/// </summary>
		public struct InternalType_UnlockParalList : ConfigInit
			{
					public static dataconfig.Rune_Place.InternalType_UnlockParalList DummyObj;
			private System.IntPtr m_dataPtr;
			public void Init(System.IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
			
							public System.UInt32 ConditionType{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 2);
										}
				}
					public System.UInt32 UnlockPara{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 6);
										}
				}
					}
	}
	/// <summary>
	/// Wraps the list reference as given; a null list is stored as null.
	/// </summary>
	public class Rune_PlaceArray
	{
		public readonly System.Collections.Generic.List<dataconfig.Rune_Place> items;

		public Rune_PlaceArray(System.Collections.Generic.List<dataconfig.Rune_Place> data) 
		{
			items = data;
		}
	}
}
