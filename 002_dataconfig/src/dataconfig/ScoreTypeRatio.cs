/*
 * Reads one score ratio record through a pointer, with four 32-bit unsigned integers fetched
 * through GData at offsets 2, 6, 10 and 14. ScoreTypeRatioArray holds a list of records.
 */
namespace dataconfig
{
	public struct ScoreTypeRatio
	{
		private System.IntPtr m_dataPtr;

		public ScoreTypeRatio(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static dataconfig.ScoreTypeRatio Creator(System.IntPtr dataPtr)
		{
			return new dataconfig.ScoreTypeRatio(dataPtr);
		}

		/// <summary>
		/// True only when the pointer is zero; the properties read through it without checking.
		/// </summary>
		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

					public System.UInt32 IndexID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 2);
										}
				}
					public System.UInt32 AllScore{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 6);
										}
				}
					public System.UInt32 RewardScore{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 10);
										}
				}
					public System.UInt32 UnRewardScore{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 14);
										}
				}
			


			public static dataconfig.ScoreTypeRatio DummyObj;
			public static System.Func<System.IntPtr, dataconfig.ScoreTypeRatio> Ctor = dataconfig.ScoreTypeRatio.Creator;
		
	}
	/// <summary>
	/// Keeps the caller's list by reference; changes made to it later show through items.
	/// </summary>
	public class ScoreTypeRatioArray
	{
		public readonly System.Collections.Generic.List<dataconfig.ScoreTypeRatio> items;

		public ScoreTypeRatioArray(System.Collections.Generic.List<dataconfig.ScoreTypeRatio> data) 
		{
			items = data;
		}
	}
}
