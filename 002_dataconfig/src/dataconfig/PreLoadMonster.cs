/*
 * Reads one preload row per level: levelID at offset 2, then a list of monster entries from
 * variable-attribute slot 0. Each entry is an InternalType_MonsterList read at its own pointer,
 * with monsterID and count as uints at 2 and 6 and isDelete as a bool at 10.
 */
namespace dataconfig{
	public struct PreLoadMonster
	{
		System.IntPtr m_dataPtr;
		public PreLoadMonster(System.IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}
		public static PreLoadMonster Creator(System.IntPtr dataPtr){
			return new PreLoadMonster(dataPtr);
		}
		public bool Invalid(){
			return m_dataPtr == System.IntPtr.Zero;
		}
		public uint levelID{ // 战斗场景ID
			get{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public StructArray<PreLoadMonster.InternalType_MonsterList> MonsterList{ // 怪ID[怪物id  数量  是否加入缓存中删除]
			get{
				var var = new StructArray<PreLoadMonster.InternalType_MonsterList>();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return var;
			}
		}
		public static PreLoadMonster DummyObj = new PreLoadMonster();
		public static System.Func<System.IntPtr, PreLoadMonster> Ctor = Creator;
		public struct InternalType_MonsterList : ConfigInit
		{
			System.IntPtr m_dataPtr;
			public void Init(System.IntPtr dataPtr) {
				m_dataPtr = dataPtr;
			}
			public bool Invalid(){
				return m_dataPtr == System.IntPtr.Zero;
			}
			public uint monsterID{ // 怪物id
				get{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
			public uint count{ // 数量
				get{
					return GData.ReadUInt32(m_dataPtr, 6);
				}
			}
			/// <summary>
			/// Read with ReadBool rather than ReadUInt32, yet its offset 10 keeps the same 4-byte
			/// step after count at 6.
			/// </summary>
			public bool isDelete{ // 是否加入缓存中删除
				get{
					return GData.ReadBool(m_dataPtr, 10);
				}
			}
			public static InternalType_MonsterList DummyObj = new InternalType_MonsterList();
		}
	}
    public class PreLoadMonsterArray
	{
		public readonly System.Collections.Generic.List<PreLoadMonster> items;
        public PreLoadMonsterArray(System.Collections.Generic.List<PreLoadMonster> data){
            items = data;
        }
    }
}
