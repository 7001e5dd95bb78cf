/*
 * Reads one rune upgrade record through a pointer: scalar fields come from GData at fixed byte
 * offsets. Two variable-length lists, BaseAttr and Upgrade_Item_Team, are reached by index and
 * wrapped in StructArray. Their element structs read two 32-bit values each, at offsets 2 and 6
 * from their own pointers, and Rune_UpgradeArray holds a list of these records.
 */
namespace dataconfig
{
	public struct Rune_Upgrade
	{
		private System.IntPtr m_dataPtr;

		public Rune_Upgrade(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		public static dataconfig.Rune_Upgrade Creator(System.IntPtr dataPtr)
		{
			return new dataconfig.Rune_Upgrade(dataPtr);
		}

		/// <summary>
		/// True only for a zero pointer, as for default(Rune_Upgrade).
		/// </summary>
		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

					public System.UInt32 UpgradeID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 2);
										}
				}
					public System.UInt32 UpgradeLevel{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 6);
										}
				}
					public System.UInt32 IFFailed_Drop_Level{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 10);
										}
				}
					public System.UInt32 Lucky_Direct_Level{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 14);
										}
				}
					public System.UInt32 Success_rate{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 18);
										}
				}
					public System.UInt32 Lucky_Weight_Total{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 22);
										}
				}
					public System.UInt32 IFFailed_Lucky_Weight{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 26);
										}
				}
					
					/// <summary>
					/// Lists use variable-attribute indices 0 and 1 and take no fixed slot:
					/// IFFailed_Lucky_Weight at 26 is followed by FightNum at 30.
					/// </summary>
					public StructArray<InternalType_BaseAttr> BaseAttr{ 
									get{
										StructArray<InternalType_BaseAttr> array = default(StructArray<InternalType_BaseAttr>);
										array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
										return array;
										}
				}
					
					/// <summary>
					/// Each read calls GData again and yields a fresh StructArray; hold it in a
					/// local for repeated use.
					/// </summary>
					public StructArray<InternalType_Upgrade_Item_Team> Upgrade_Item_Team{ 
									get{
										StructArray<InternalType_Upgrade_Item_Team> array = default(StructArray<InternalType_Upgrade_Item_Team>);
										array.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
										return array;
										}
				}
					/// <summary>
					/// FightNum sits at 30, directly after the last fixed field before the lists.
					/// </summary>
					public System.UInt32 FightNum{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 30);
										}
				}
			


			public static dataconfig.Rune_Upgrade DummyObj;
			public static System.Func<System.IntPtr, dataconfig.Rune_Upgrade> Ctor = dataconfig.Rune_Upgrade.Creator;
		
		/// <summary>
		/// Element of BaseAttr; it gets its pointer through Init from ConfigInit and is Invalid
		/// until then.
		/// </summary>
		public struct InternalType_BaseAttr : ConfigInit
			{
					public static dataconfig.Rune_Upgrade.InternalType_BaseAttr DummyObj;
			private System.IntPtr m_dataPtr;
			public void Init(System.IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
			
							public System.UInt32 AttrType{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 2);
										}
				}
					public System.UInt32 AttrValue{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 6);
										}
				}
					}
		/// <summary>
		/// Element of Upgrade_Item_Team with the same two-field layout as InternalType_BaseAttr:
		/// itemid at 2, num at 6.
		/// </summary>
		public struct InternalType_Upgrade_Item_Team : ConfigInit
			{
					public static dataconfig.Rune_Upgrade.InternalType_Upgrade_Item_Team DummyObj;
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
	/// <summary>
	/// Holds the passed list itself, not a copy.
	/// </summary>
	public class Rune_UpgradeArray
	{
		public readonly System.Collections.Generic.List<dataconfig.Rune_Upgrade> items;

		public Rune_UpgradeArray(System.Collections.Generic.List<dataconfig.Rune_Upgrade> data) 
		{
			items = data;
		}
	}
}
