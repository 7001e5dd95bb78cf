/*
 * Exposes one pet upgrade row as read-only properties over a native pointer. Each get reads
 * through GData at a fixed offset: 2, 6, 10 and 14 for the leading uints and 18 for FightNum. Attr
 * lives in variable-attribute slot 0 rather than at an offset, so FightNum follows Schedulelimit
 * directly.
 */
namespace dataconfig{
	public struct PetUpgrade
	{
		System.IntPtr m_dataPtr;
		public PetUpgrade(System.IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}
		public static PetUpgrade Creator(System.IntPtr dataPtr){
			return new PetUpgrade(dataPtr);
		}
		public bool Invalid(){
			return m_dataPtr == System.IntPtr.Zero;
		}
		public uint ID{ // ID
			get{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint PetID{ // 宠物ID
			get{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint Level{ // 强化等级
			get{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint Schedulelimit{ // 强化等级上限
			get{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public StructArray<PetUpgrade.InternalType_Attr> Attr{ // 属性加成ID
			get{
				var var = new StructArray<PetUpgrade.InternalType_Attr>();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return var;
			}
		}
		public uint FightNum{ // 战斗力
			get{
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		public static PetUpgrade DummyObj = new PetUpgrade();
		public static System.Func<System.IntPtr, PetUpgrade> Ctor = Creator;
		public struct InternalType_Attr : ConfigInit
		{
			System.IntPtr m_dataPtr;
			/// <summary>
			/// The nested entry has no pointer constructor, so it gets its pointer only through
			/// Init from ConfigInit; a default value stays Invalid. AttrType and AttrValue sit at
			/// offsets 2 and 6 of the entry's own pointer.
			/// </summary>
			public void Init(System.IntPtr dataPtr) {
				m_dataPtr = dataPtr;
			}
			public bool Invalid(){
				return m_dataPtr == System.IntPtr.Zero;
			}
			public uint AttrType{ // 属性类型
				get{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
			public uint AttrValue{ // 属性值
				get{
					return GData.ReadUInt32(m_dataPtr, 6);
				}
			}
			public static InternalType_Attr DummyObj = new InternalType_Attr();
		}
	}
    public class PetUpgradeArray
	{
		public readonly System.Collections.Generic.List<PetUpgrade> items;
        public PetUpgradeArray(System.Collections.Generic.List<PetUpgrade> data){
            items = data;
        }
    }
}
