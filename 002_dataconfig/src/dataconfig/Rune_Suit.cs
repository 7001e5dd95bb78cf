/*
 * Reads one rune suit record through a pointer, mixing 32-bit unsigned integers and strings, each
 * fetched through GData at a fixed byte offset. Rune_SuitArray holds a list of these records.
 */
namespace dataconfig
{
	public struct Rune_Suit
	{
		private System.IntPtr m_dataPtr;

		public Rune_Suit(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static dataconfig.Rune_Suit Creator(System.IntPtr dataPtr)
		{
			return new dataconfig.Rune_Suit(dataPtr);
		}

		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

					public System.UInt32 SuitID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 2);
										}
				}
					/// <summary>
					/// Strings take the same 4-byte slot as integers: SuitName at 6, Desc at 10,
					/// then SuitNum at 14.
					/// </summary>
					public System.String SuitName{ 
													get{
														return GData.ReadString(m_dataPtr, 6);
										}
				}
					public System.String Desc{ 
													get{
														return GData.ReadString(m_dataPtr, 10);
										}
				}
					public System.UInt32 SuitNum{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 14);
										}
				}
					/// <summary>
					/// Atlas and Icon are two consecutive string fields at 18 and 22.
					/// </summary>
					public System.String Atlas{ 
													get{
														return GData.ReadString(m_dataPtr, 18);
										}
				}
					public System.String Icon{ 
													get{
														return GData.ReadString(m_dataPtr, 22);
										}
				}
					public System.UInt32 StarLevel{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 26);
										}
				}
					public System.UInt32 Suit_Team_ID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 30);
										}
				}
					public System.UInt32 Fighting{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 34);
										}
				}
			


			/// <summary>
			/// Left at default unless assigned, so its pointer is zero.
			/// </summary>
			public static dataconfig.Rune_Suit DummyObj;
			/// <summary>
			/// Delegate bound to Creator, for code that builds records from a pointer.
			/// </summary>
			public static System.Func<System.IntPtr, dataconfig.Rune_Suit> Ctor = dataconfig.Rune_Suit.Creator;
		
	}
	public class Rune_SuitArray
	{
		public readonly System.Collections.Generic.List<dataconfig.Rune_Suit> items;

		public Rune_SuitArray(System.Collections.Generic.List<dataconfig.Rune_Suit> data) 
		{
			items = data;
		}
	}
}
