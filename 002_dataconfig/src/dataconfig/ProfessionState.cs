/*
 * Reads one profession row as read-only properties over a native pointer, covering model, sound,
 * weapon and wing placement, camera, target-lock and combat resource settings. Fixed fields are
 * read through GData at offsets 2 to 90 in 4-byte steps, strings and uints alike. The seven list
 * fields take variable-attribute slots 0 to 6 in declaration order and use no offset. Offsets are
 * positional, so each getter's number must match the row layout. The partial modifier lets other
 * declarations add members to this struct.
 */
namespace dataconfig{
	public partial struct ProfessionState
	{
		System.IntPtr m_dataPtr;
		public ProfessionState(System.IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}
		public static ProfessionState Creator(System.IntPtr dataPtr){
			return new ProfessionState(dataPtr);
		}
		public bool Invalid(){
			return m_dataPtr == System.IntPtr.Zero;
		}
		public uint id{ // 职业ID
			get{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public string desc{
			get{
				return GData.ReadString(m_dataPtr, 6);
			}
		}
		public uint SexModeID{ // 模型参考职业人物数据表ID
			get{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint modeID{ // 模型ID
			get{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public uint atkType{ // 攻击方式(1物理  2魔法)
			get{
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		public uint elemType{ // 元素类型
			get{
				return GData.ReadUInt32(m_dataPtr, 22);
			}
		}
		public string fightState{ // 战斗状态
			get{
				return GData.ReadString(m_dataPtr, 26);
			}
		}
		public string UIState{ // UI状态
			get{
				return GData.ReadString(m_dataPtr, 30);
			}
		}
		public string runSound{ // 跑步音效
			get{
				return GData.ReadString(m_dataPtr, 34);
			}
		}
		public string fastRunSound{ // 狂奔音效
			get{
				return GData.ReadString(m_dataPtr, 38);
			}
		}
		public uint CityWeaponPoint{ // 城市挂点
			get{
				return GData.ReadUInt32(m_dataPtr, 42);
			}
		}
		/// <summary>
		/// Slot 0. BackPosOffset, WeaponScale, WingScale and WingPosOffset are Int32Array, so their
		/// entries are signed, unlike the uint lists autoPlayInnerDist and combatRes.
		/// </summary>
		public Int32Array BackPosOffset{ // 后背偏移值 x,y,z
			get{
				var var = new Int32Array();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return var;
			}
		}
		/// <summary>
		/// FightWeaponPoint follows CityWeaponPoint directly at 46 because BackPosOffset, which
		/// sits between them, takes a slot rather than an offset.
		/// </summary>
		public uint FightWeaponPoint{ // 战斗武器挂点
			get{
				return GData.ReadUInt32(m_dataPtr, 46);
			}
		}
		public Int32Array WeaponScale{ // 武器缩放 x,y,z
			get{
				var var = new Int32Array();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return var;
			}
		}
		public string EndCmrAni{ // 镜头偏移动画
			get{
				return GData.ReadString(m_dataPtr, 50);
			}
		}
		/// <summary>
		/// Each entry of the slot-2 list is an InternalType_EffectGrp with a uint at offset 2 and a
		/// string at 6 of its own pointer.
		/// </summary>
		public StructArray<ProfessionState.InternalType_EffectGrp> EffectGrp{ // 镜头特效
			get{
				var var = new StructArray<ProfessionState.InternalType_EffectGrp>();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
				return var;
			}
		}
		public Int32Array WingScale{ // 翅膀缩放x,y,z
			get{
				var var = new Int32Array();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
				return var;
			}
		}
		public Int32Array WingPosOffset{ // 翅膀偏移值x,y,z
			get{
				var var = new Int32Array();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 4));
				return var;
			}
		}
		public string HeroBustAtlas{ // 英雄头像
			get{
				return GData.ReadString(m_dataPtr, 54);
			}
		}
		public string HeroBust{
			get{
				return GData.ReadString(m_dataPtr, 58);
			}
		}
		/// <summary>
		/// isLockTarget is a uint read with ReadUInt32, not a bool.
		/// </summary>
		public uint isLockTarget{ // 是否锁定目标
			get{
				return GData.ReadUInt32(m_dataPtr, 62);
			}
		}
		public uint lockAngle{ // 锁定最大旋转角度
			get{
				return GData.ReadUInt32(m_dataPtr, 66);
			}
		}
		public uint lockInnerDist{ // 锁定内距离
			get{
				return GData.ReadUInt32(m_dataPtr, 70);
			}
		}
		public uint lockOutDist{ // 锁定外距离
			get{
				return GData.ReadUInt32(m_dataPtr, 74);
			}
		}
		public UInt32Array autoPlayInnerDist{ // 战斗AI距离
			get{
				var var = new UInt32Array();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 5));
				return var;
			}
		}
		public uint atkDamping{ // 攻击抖动强度
			get{
				return GData.ReadUInt32(m_dataPtr, 78);
			}
		}
		public uint soluConSkillId{ // 变身绑定哪个技能id（主动的）召唤老司机绑定老司机主动技能，放错了无所谓
			get{
				return GData.ReadUInt32(m_dataPtr, 82);
			}
		}
		public uint combatType{ // 战斗类型：1-力士2-兽3-法师
			get{
				return GData.ReadUInt32(m_dataPtr, 86);
			}
		}
		/// <summary>
		/// combatRes is slot 6, the last list; combatResUI after it continues the fixed sequence at
		/// 90, the highest offset in this struct.
		/// </summary>
		public UInt32Array combatRes{ // 战斗资源[art资源id id  ui资源id id]
			get{
				var var = new UInt32Array();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 6));
				return var;
			}
		}
		public string combatResUI{ // 武器(技能栏资源)
			get{
				return GData.ReadString(m_dataPtr, 90);
			}
		}
		public static ProfessionState DummyObj = new ProfessionState();
		public static System.Func<System.IntPtr, ProfessionState> Ctor = Creator;
		/// <summary>
		/// Like the other nested entry types, it gets its pointer only through Init; a default
		/// value has a zero pointer and reports Invalid.
		/// </summary>
		public struct InternalType_EffectGrp : ConfigInit
		{
			System.IntPtr m_dataPtr;
			public void Init(System.IntPtr dataPtr) {
				m_dataPtr = dataPtr;
			}
			public bool Invalid(){
				return m_dataPtr == System.IntPtr.Zero;
			}
			public uint effectGua{ // 挂点枚举
				get{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
			public string EndCmrEff{ // 特效
				get{
					return GData.ReadString(m_dataPtr, 6);
				}
			}
			public static InternalType_EffectGrp DummyObj = new InternalType_EffectGrp();
		}
	}
    public class ProfessionStateArray
	{
		public readonly System.Collections.Generic.List<ProfessionState> items;
        public ProfessionStateArray(System.Collections.Generic.List<ProfessionState> data){
            items = data;
        }
    }
}
