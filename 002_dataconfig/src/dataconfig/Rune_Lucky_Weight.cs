/*
 * Reads one lucky-weight record through a pointer, each property fetching a 32-bit unsigned
 * integer through GData at a fixed byte offset from 2 to 14 in steps of 4. Rune_Lucky_WeightArray
 * wraps a list of these records.
 */
namespace dataconfig
{
	public struct Rune_Lucky_Weight
	{
		private System.IntPtr m_dataPtr;

		public Rune_Lucky_Weight(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static dataconfig.Rune_Lucky_Weight Creator(System.IntPtr dataPtr)
		{
			return new dataconfig.Rune_Lucky_Weight(dataPtr);
		}

		/// <summary>
		/// True only for a zero pointer; the properties do not check it before reading.
		/// </summary>
		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

					public System.UInt32 ID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 2);
										}
				}
					public System.UInt32 RuneID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 6);
										}
				}
					public System.UInt32 RuneLevel{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 10);
										}
				}
					public System.UInt32 MaxInc{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 14);
										}
				}
			


			public static dataconfig.Rune_Lucky_Weight DummyObj;
			public static System.Func<System.IntPtr, dataconfig.Rune_Lucky_Weight> Ctor = dataconfig.Rune_Lucky_Weight.Creator;
		
	}
	/// <summary>
	/// Keeps the caller's list itself, not a copy.
	/// </summary>
	public class Rune_Lucky_WeightArray
	{
		public readonly System.Collections.Generic.List<dataconfig.Rune_Lucky_Weight> items;

		public Rune_Lucky_WeightArray(System.Collections.Generic.List<dataconfig.Rune_Lucky_Weight> data) 
		{
			items = data;
		}
	}
}
