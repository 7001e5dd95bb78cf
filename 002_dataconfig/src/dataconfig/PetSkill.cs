/*
 * Gives typed, read-only access to one pet skill row held behind a native pointer. Each property
 * reads its field from m_dataPtr through GData on every get, so nothing is cached. Fixed fields
 * start at offset 2 and advance by 4, and string fields take the same 4-byte step. The Attr list
 * sits outside that sequence and is fetched by variable-attribute index 0. Creator and Ctor turn a
 * raw pointer into a row, and PetSkillArray only wraps a list of rows.
 */
namespace dataconfig{
	public struct PetSkill
	{
		System.IntPtr m_dataPtr;
		public PetSkill(System.IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}
		public static PetSkill Creator(System.IntPtr dataPtr){
			return new PetSkill(dataPtr);
		}
		/// <summary>
		/// True only for a zero pointer, which is what DummyObj and any default PetSkill hold.
		/// </summary>
		public bool Invalid(){
			return m_dataPtr == System.IntPtr.Zero;
		}
		public uint ID{ // 宠物技能表ID
			get{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint PracticeID{ // 修炼表ID
			get{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint SkillSort{ // 技能分类
			get{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint SkillID{ // 技能ID
			get{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public uint SkillUpgraded{ // 技能升级的ID
			get{
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		public string szPictureAtlas{ // 图集名
			get{
				return GData.ReadString(m_dataPtr, 22);
			}
		}
		public string szPicture{ // 图片名
			get{
				return GData.ReadString(m_dataPtr, 26);
			}
		}
		public string name{ // 名称
			get{
				return GData.ReadString(m_dataPtr, 30);
			}
		}
		public string szDesc{ // 界面中间弹出框中说明描述
			get{
				return GData.ReadString(m_dataPtr, 34);
			}
		}
		public uint MaterialID{ // 物品ID
			get{
				return GData.ReadUInt32(m_dataPtr, 38);
			}
		}
		public uint MaterialNum{ // 物品数量
			get{
				return GData.ReadUInt32(m_dataPtr, 42);
			}
		}
		/// <summary>
		/// A new StructArray is built and initialised from variable-attribute slot 0 on each get,
		/// and its entries are read as InternalType_Attr. Attr takes no byte offset, so MaterialNum
		/// at 42 is followed directly by fighting at 46.
		/// </summary>
		public StructArray<PetSkill.InternalType_Attr> Attr{ // 属性ID[attrType attrValue]
			get{
				var var = new StructArray<PetSkill.InternalType_Attr>();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return var;
			}
		}
		public uint fighting{ // 战斗力
			get{
				return GData.ReadUInt32(m_dataPtr, 46);
			}
		}
		public static PetSkill DummyObj = new PetSkill();
		public static System.Func<System.IntPtr, PetSkill> Ctor = Creator;
		public struct InternalType_Attr : ConfigInit
		{
			System.IntPtr m_dataPtr;
			public void Init(System.IntPtr dataPtr) {
				m_dataPtr = dataPtr;
			}
			public bool Invalid(){
				return m_dataPtr == System.IntPtr.Zero;
			}
			/// <summary>
			/// IsAttrRatio is read with ReadUInt32 as a uint, not as a bool; AttrType and AttrValue
			/// follow at 6 and 10.
			/// </summary>
			public uint IsAttrRatio{ // true是百分比，false是数值
				get{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
			public uint AttrType{ // 属性ID
				get{
					return GData.ReadUInt32(m_dataPtr, 6);
				}
			}
			public uint AttrValue{ // 属性值
				get{
					return GData.ReadUInt32(m_dataPtr, 10);
				}
			}
			public static InternalType_Attr DummyObj = new InternalType_Attr();
		}
	}
    public class PetSkillArray
	{
		public readonly System.Collections.Generic.List<PetSkill> items;
        public PetSkillArray(System.Collections.Generic.List<PetSkill> data){
            items = data;
        }
    }
}
