/*
 * Reads one random-attribute record for runes through a pointer, with twelve 32-bit unsigned
 * integer properties each fetched through GData at a fixed byte offset from 2 to 46 in steps of 4.
 * There are no list fields. Rune_Random_AttrArray holds a list of records.
 */
namespace dataconfig
{
	public struct Rune_Random_Attr
	{
		private System.IntPtr m_dataPtr;

		public Rune_Random_Attr(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static dataconfig.Rune_Random_Attr Creator(System.IntPtr dataPtr)
		{
			return new dataconfig.Rune_Random_Attr(dataPtr);
		}

		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

					public System.UInt32 id{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 2);
										}
				}
					public System.UInt32 AttrRangeGroup{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 6);
										}
				}
					/// <summary>
					/// Range_Min and Range_Max at 10 and 14 are separate fields from RangeMin and
					/// RangeMax at 30 and 34; the names differ only by the underscore, so pick by
					/// offset.
					/// </summary>
					public System.UInt32 Range_Min{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 10);
										}
				}
					public System.UInt32 Range_Max{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 14);
										}
				}
					public System.UInt32 AttrWeight{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 18);
										}
				}
					public System.UInt32 SuitID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 22);
										}
				}
					public System.UInt32 AttrID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 26);
										}
				}
					public System.UInt32 RangeMin{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 30);
										}
				}
					public System.UInt32 RangeMax{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 34);
										}
				}
					public System.UInt32 QuaID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 38);
										}
				}
					public System.UInt32 FightingPerAttr{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 42);
										}
				}
					public System.UInt32 FightingNum{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 46);
										}
				}
			


			/// <summary>
			/// Holds the default value unless assigned, so Invalid() on it returns true.
			/// </summary>
			public static dataconfig.Rune_Random_Attr DummyObj;
			public static System.Func<System.IntPtr, dataconfig.Rune_Random_Attr> Ctor = dataconfig.Rune_Random_Attr.Creator;
		
	}
	/// <summary>
	/// Does not copy the list; later changes to it show through items.
	/// </summary>
	public class Rune_Random_AttrArray
	{
		public readonly System.Collections.Generic.List<dataconfig.Rune_Random_Attr> items;

		public Rune_Random_AttrArray(System.Collections.Generic.List<dataconfig.Rune_Random_Attr> data) 
		{
			items = data;
		}
	}
}
