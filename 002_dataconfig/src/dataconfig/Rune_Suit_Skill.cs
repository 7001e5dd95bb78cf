/*
 * Reads one suit-skill record through a pointer, with integers at offsets 2, 6 and 18 and strings
 * at 10 and 14, each fetched through GData. Rune_Suit_SkillArray holds a list of records.
 */
namespace dataconfig
{
	public struct Rune_Suit_Skill
	{
		private System.IntPtr m_dataPtr;

		public Rune_Suit_Skill(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static dataconfig.Rune_Suit_Skill Creator(System.IntPtr dataPtr)
		{
			return new dataconfig.Rune_Suit_Skill(dataPtr);
		}

		/// <summary>
		/// True only for a zero pointer; the properties do not check this themselves.
		/// </summary>
		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

					public System.UInt32 Suit_Team_ID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 2);
										}
				}
					public System.UInt32 SuitStar{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 6);
										}
				}
					public System.String SuitName{ 
													get{
														return GData.ReadString(m_dataPtr, 10);
										}
				}
					public System.String SuitDesc{ 
													get{
														return GData.ReadString(m_dataPtr, 14);
										}
				}
					public System.UInt32 Suit_Skill_ID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 18);
										}
				}
			


			public static dataconfig.Rune_Suit_Skill DummyObj;
			public static System.Func<System.IntPtr, dataconfig.Rune_Suit_Skill> Ctor = dataconfig.Rune_Suit_Skill.Creator;
		
	}
	/// <summary>
	/// Keeps the passed list by reference; readonly does not prevent changing its contents.
	/// </summary>
	public class Rune_Suit_SkillArray
	{
		public readonly System.Collections.Generic.List<dataconfig.Rune_Suit_Skill> items;

		public Rune_Suit_SkillArray(System.Collections.Generic.List<dataconfig.Rune_Suit_Skill> data) 
		{
			items = data;
		}
	}
}
