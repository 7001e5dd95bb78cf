/*
 * Presents one pet star row as read-only properties over a native pointer, with PetID, Star,
 * ItemID, Num and Fighting at offsets 2 through 18 in 4-byte steps. The per-star attribute list
 * comes from variable-attribute slot 0 and is read entry by entry as InternalType_Attr, whose
 * AttrType and AttrValue sit at offsets 2 and 6 of each entry.
 */
namespace dataconfig{
	public struct PokemonStar
	{
		System.IntPtr m_dataPtr;
		public PokemonStar(System.IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}
		public static PokemonStar Creator(System.IntPtr dataPtr){
			return new PokemonStar(dataPtr);
		}
		public bool Invalid(){
			return m_dataPtr == System.IntPtr.Zero;
		}
		public uint PetID{ // 宠物ID
			get{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint Star{ // 星级
			get{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint ItemID{ // 消耗的物品ID
			get{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint Num{ // 消耗的物品数量
			get{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		/// <summary>
		/// Attr takes no fixed offset, so Fighting follows Num directly at 18.
		/// </summary>
		public StructArray<PokemonStar.InternalType_Attr> Attr{ // 宠物属性ID[attrType  attrValue]
			get{
				var var = new StructArray<PokemonStar.InternalType_Attr>();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return var;
			}
		}
		public uint Fighting{ // 战斗力
			get{
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		public static PokemonStar DummyObj = new PokemonStar();
		public static System.Func<System.IntPtr, PokemonStar> Ctor = Creator;
		public struct InternalType_Attr : ConfigInit
		{
			System.IntPtr m_dataPtr;
			public void Init(System.IntPtr dataPtr) {
				m_dataPtr = dataPtr;
			}
			public bool Invalid(){
				return m_dataPtr == System.IntPtr.Zero;
			}
			public uint AttrType{ // 属性ID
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
    public class PokemonStarArray
	{
		public readonly System.Collections.Generic.List<PokemonStar> items;
        public PokemonStarArray(System.Collections.Generic.List<PokemonStar> data){
            items = data;
        }
    }
}
