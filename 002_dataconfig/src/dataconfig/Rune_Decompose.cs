/*
 * Reads one rune decompose record through a pointer: DecomposeID and RuneLevel come from fixed
 * byte offsets 2 and 6 through GData. ItemTeam is a variable-length list whose elements,
 * InternalType_ItemTeam, read their own itemid and num at offsets 2 and 6 from each element's
 * pointer. Rune_DecomposeArray holds a list of records.
 */
namespace dataconfig
{
	public struct Rune_Decompose
	{
		private System.IntPtr m_dataPtr;

		public Rune_Decompose(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static dataconfig.Rune_Decompose Creator(System.IntPtr dataPtr)
		{
			return new dataconfig.Rune_Decompose(dataPtr);
		}

		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

					public System.UInt32 DecomposeID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 2);
										}
				}
					public System.UInt32 RuneLevel{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 6);
										}
				}
					
					/// <summary>
					/// Index 0 names the first variable attribute, not a byte offset; each read
					/// builds a new StructArray over the pointer GData returns.
					/// </summary>
					public StructArray<InternalType_ItemTeam> ItemTeam{ 
									get{
										StructArray<InternalType_ItemTeam> array = default(StructArray<InternalType_ItemTeam>);
										array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
										return array;
										}
				}
			


			public static dataconfig.Rune_Decompose DummyObj;
			public static System.Func<System.IntPtr, dataconfig.Rune_Decompose> Ctor = dataconfig.Rune_Decompose.Creator;
		
		/// <summary>
		/// Gets its pointer through Init rather than a constructor; until then it is Invalid.
		/// </summary>
		public struct InternalType_ItemTeam : ConfigInit
			{
					public static dataconfig.Rune_Decompose.InternalType_ItemTeam DummyObj;
			private System.IntPtr m_dataPtr;
			public void Init(System.IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
			
							public System.UInt32 itemid{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 2);
										}
				}
					public System.UInt32 num{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 6);
										}
				}
					}
	}
	public class Rune_DecomposeArray
	{
		public readonly System.Collections.Generic.List<dataconfig.Rune_Decompose> items;

		public Rune_DecomposeArray(System.Collections.Generic.List<dataconfig.Rune_Decompose> data) 
		{
			items = data;
		}
	}
}
