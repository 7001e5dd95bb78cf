/*
 * Reads one sea gathering record through a pointer, with seven 32-bit unsigned integer fields each
 * fetched through GData at a fixed byte offset from 2 to 26 in steps of 4. SeaGatheringArray holds
 * a list of records.
 */
namespace dataconfig
{
	public struct SeaGathering
	{
		private System.IntPtr m_dataPtr;

		public SeaGathering(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static dataconfig.SeaGathering Creator(System.IntPtr dataPtr)
		{
			return new dataconfig.SeaGathering(dataPtr);
		}

		/// <summary>
		/// True only for a zero pointer.
		/// </summary>
		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

					public System.UInt32 GatherID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 2);
										}
				}
					public System.UInt32 Level{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 6);
										}
				}
					public System.UInt32 MonsterID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 10);
										}
				}
					public System.UInt32 GatherDuration{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 14);
										}
				}
					/// <summary>
					/// MinRespawn at 18 and MaxRespawn at 22 are two separate reads; the struct
					/// returns whatever values the table holds.
					/// </summary>
					public System.UInt32 MinRespawn{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 18);
										}
				}
					public System.UInt32 MaxRespawn{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 22);
										}
				}
					public System.UInt32 GoodID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 26);
										}
				}
			


			/// <summary>
			/// Default unless assigned, so Invalid() on it is true.
			/// </summary>
			public static dataconfig.SeaGathering DummyObj;
			public static System.Func<System.IntPtr, dataconfig.SeaGathering> Ctor = dataconfig.SeaGathering.Creator;
		
	}
	public class SeaGatheringArray
	{
		public readonly System.Collections.Generic.List<dataconfig.SeaGathering> items;

		public SeaGatheringArray(System.Collections.Generic.List<dataconfig.SeaGathering> data) 
		{
			items = data;
		}
	}
}
