/*
 * Reads one sea config record through a pointer: ID, DailyTimes, OtherTimes and PublicSeaID are
 * fixed 32-bit fields read through GData. LevelUp, LevelEffect and DropID are variable-length
 * lists reached by index and wrapped in UInt32Array. SeaConfigArray holds a list of records.
 */
namespace dataconfig
{
	public struct SeaConfig
	{
		private System.IntPtr m_dataPtr;

		public SeaConfig(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static dataconfig.SeaConfig Creator(System.IntPtr dataPtr)
		{
			return new dataconfig.SeaConfig(dataPtr);
		}

		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

					public System.UInt32 ID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 2);
										}
				}
					
					/// <summary>
					/// List index 0 is not a byte offset, and the lists take no fixed slot, so
					/// DailyTimes follows ID directly at offset 6.
					/// </summary>
					public UInt32Array LevelUp{ 
									get{
										UInt32Array array = default(UInt32Array);
										array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
										return array;
										}
				}
					
					public UInt32Array LevelEffect{ 
									get{
										UInt32Array array = default(UInt32Array);
										array.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
										return array;
										}
				}
					public System.UInt32 DailyTimes{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 6);
										}
				}
					public System.UInt32 OtherTimes{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 10);
										}
				}
					
					/// <summary>
					/// Index 2 is the third list; each read returns a new UInt32Array over the
					/// pointer GData gives back.
					/// </summary>
					public UInt32Array DropID{ 
									get{
										UInt32Array array = default(UInt32Array);
										array.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
										return array;
										}
				}
					public System.UInt32 PublicSeaID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 14);
										}
				}
			


			public static dataconfig.SeaConfig DummyObj;
			public static System.Func<System.IntPtr, dataconfig.SeaConfig> Ctor = dataconfig.SeaConfig.Creator;
		
	}
	public class SeaConfigArray
	{
		public readonly System.Collections.Generic.List<dataconfig.SeaConfig> items;

		public SeaConfigArray(System.Collections.Generic.List<dataconfig.SeaConfig> data) 
		{
			items = data;
		}
	}
}
