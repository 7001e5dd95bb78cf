/*
 * Reads one rune box record from a config table through a pointer, with each property fetching a
 * 32-bit unsigned integer or a string through GData at a fixed byte offset. Rune_BoxArray wraps a
 * list of such records.
 */
namespace dataconfig
{
	public struct Rune_Box
	{
		private System.IntPtr m_dataPtr;

		public Rune_Box(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static dataconfig.Rune_Box Creator(System.IntPtr dataPtr)
		{
			return new dataconfig.Rune_Box(dataPtr);
		}

		/// <summary>
		/// Returns true only for a zero pointer, such as default(Rune_Box) or an unassigned
		/// DummyObj.
		/// </summary>
		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

					public System.UInt32 ID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 2);
										}
				}
					public System.UInt32 boxid{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 6);
										}
				}
					public System.UInt32 time{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 10);
										}
				}
					public System.UInt32 dropID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 14);
										}
				}
					public System.UInt32 Quick_Material{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 18);
										}
				}
					public System.UInt32 Quick_Num{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 22);
										}
				}
					/// <summary>
					/// Color is a string read from the slot at 26, 4 bytes after Quick_Num at 22,
					/// like every other field here.
					/// </summary>
					public System.String Color{ 
													get{
														return GData.ReadString(m_dataPtr, 26);
										}
				}
			


			public static dataconfig.Rune_Box DummyObj;
			public static System.Func<System.IntPtr, dataconfig.Rune_Box> Ctor = dataconfig.Rune_Box.Creator;
		
	}
	public class Rune_BoxArray
	{
		public readonly System.Collections.Generic.List<dataconfig.Rune_Box> items;

		public Rune_BoxArray(System.Collections.Generic.List<dataconfig.Rune_Box> data) 
		{
			items = data;
		}
	}
}
