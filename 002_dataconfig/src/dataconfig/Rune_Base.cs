/*
 * Exposes one rune record from a config table held in memory behind a pointer, without copying it
 * into managed fields. Each scalar property reads a 32-bit unsigned integer or a string through
 * GData at a fixed byte offset from that pointer. Each list property asks GData for the pointer of
 * a variable-length attribute by index and wraps it in UInt32Array or StructArray. The nested
 * structs read list elements the same way, relative to their own pointer, and Rune_BaseArray only
 * holds a list of these records.
 */
namespace dataconfig
{
	public struct Rune_Base
	{
		/// <summary>
		/// The only state: every property reads relative to this address, and IntPtr.Zero marks a
		/// missing record.
		/// </summary>
		private System.IntPtr m_dataPtr;

		public Rune_Base(System.IntPtr dataPtr)
		{
			m_dataPtr = dataPtr;
		}

		/// <summary>
		/// Same result as the constructor; as a static method it can be bound to the Ctor delegate
		/// below.
		/// </summary>
		public static dataconfig.Rune_Base Creator(System.IntPtr dataPtr)
		{
			return new dataconfig.Rune_Base(dataPtr);
		}

		/// <summary>
		/// True only when the pointer is zero, as in default(Rune_Base); the properties pass the
		/// pointer to GData without checking it themselves, so test this first.
		/// </summary>
		public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }

					/// <summary>
					/// Fixed fields start at byte 2 and each one sits 4 bytes after the one before,
					/// strings included: Name is at 6, RuneDes at 10, Runeform at 14.
					/// </summary>
					public System.UInt32 RuneID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 2);
										}
				}
					public System.String Name{ 
													get{
														return GData.ReadString(m_dataPtr, 6);
										}
				}
					public System.String RuneDes{ 
													get{
														return GData.ReadString(m_dataPtr, 10);
										}
				}
					public System.UInt32 Runeform{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 14);
										}
				}
					public System.UInt32 RuneQuaID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 18);
										}
				}
					public System.UInt32 RuneType{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 22);
										}
				}
					public System.UInt32 MaxUpgradeLevel{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 26);
										}
				}
					public System.UInt32 MinPlayerLevel{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 30);
										}
				}
					public System.UInt32 FightNum{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 34);
										}
				}
					public System.UInt32 Rune_UpgradeID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 38);
										}
				}
					
					/// <summary>
					/// List fields are addressed by a variable-attribute index (0 to 5 here), not
					/// by byte offset, and take no fixed slot: Rune_UpgradeID at 38 is followed
					/// directly by Rune_Random_Attr at 42.
					/// </summary>
					public UInt32Array Rune_Unlock_Level{ 
									get{
										UInt32Array array = default(UInt32Array);
										array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
										return array;
										}
				}
					
					/// <summary>
					/// Each read calls GData again and returns a fresh StructArray value, so keep
					/// it in a local when reading it repeatedly.
					/// </summary>
					public StructArray<InternalType_Random_Attr_Team> Random_Attr_Team{ 
									get{
										StructArray<InternalType_Random_Attr_Team> array = default(StructArray<InternalType_Random_Attr_Team>);
										array.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
										return array;
										}
				}
					
					public UInt32Array Random_Lock_Material{ 
									get{
										UInt32Array array = default(UInt32Array);
										array.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
										return array;
										}
				}
					
					public UInt32Array Random_Lock_Num{ 
									get{
										UInt32Array array = default(UInt32Array);
										array.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
										return array;
										}
				}
					
					public StructArray<InternalType_Wash_Item_Team> Wash_Item_Team{ 
									get{
										StructArray<InternalType_Wash_Item_Team> array = default(StructArray<InternalType_Wash_Item_Team>);
										array.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
										return array;
										}
				}
					public System.UInt32 Rune_Random_Attr{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 42);
										}
				}
					public System.UInt32 RuneSkillId{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 46);
										}
				}
					
					public UInt32Array RuneSpe{ 
									get{
										UInt32Array array = default(UInt32Array);
										array.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
										return array;
										}
				}
					public System.UInt32 CollectLevel{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 50);
										}
				}
					public System.UInt32 MaxNum{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 54);
										}
				}
					public System.UInt32 Rune_DecomposeID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 58);
										}
				}
					public System.UInt32 IdentificationRune{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 62);
										}
				}
					public System.UInt32 IdentificationRune_ID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 66);
										}
				}
					public System.UInt32 CurrencyID{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 70);
										}
				}
					public System.UInt32 CurrencyNum{ 
													get{
														return GData.ReadUInt32(m_dataPtr, 74);
										}
				}
			


			/// <summary>
			/// Left at its default unless assigned, so its pointer is zero and Invalid() returns
			/// true.
			/// </summary>
			public static dataconfig.Rune_Base DummyObj;
			/// <summary>
			/// Lets code that holds only a delegate build a Rune_Base from a pointer.
			/// </summary>
			public static System.Func<System.IntPtr, dataconfig.Rune_Base> Ctor = dataconfig.Rune_Base.Creator;
		
		/// <summary>
		/// Element of Random_Attr_Team; it receives its pointer through Init from ConfigInit
		/// instead of a constructor and stays Invalid until Init is given a non-zero pointer.
		/// </summary>
		public struct InternalType_Random_Attr_Team : ConfigInit
			{
					public static dataconfig.Rune_Base.InternalType_Random_Attr_Team DummyObj;
			private System.IntPtr m_dataPtr;
			public void Init(System.IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
			
							/// <summary>
							/// Index 0 here is relative to this element's pointer, separate from
							/// the parent record's indices.
							/// </summary>
							public UInt32Array Random_Attr{ 
									get{
										UInt32Array array = default(UInt32Array);
										array.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
										return array;
										}
				}
					}
		public struct InternalType_Wash_Item_Team : ConfigInit
			{
					public static dataconfig.Rune_Base.InternalType_Wash_Item_Team DummyObj;
			private System.IntPtr m_dataPtr;
			public void Init(System.IntPtr dataPtr)
			{
				m_dataPtr = dataPtr;
			}

			public bool Invalid() { return m_dataPtr == System.IntPtr.Zero; }
			
							/// <summary>
							/// Offsets are relative to the element pointer and follow the same
							/// start-at-2, step-4 layout.
							/// </summary>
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
	/// Stores the given list reference without copying; readonly only stops reassigning the field,
	/// so changes made through the list stay visible here.
	/// </summary>
	public class Rune_BaseArray
	{
		public readonly System.Collections.Generic.List<dataconfig.Rune_Base> items;

		public Rune_BaseArray(System.Collections.Generic.List<dataconfig.Rune_Base> data) 
		{
			items = data;
		}
	}
}
