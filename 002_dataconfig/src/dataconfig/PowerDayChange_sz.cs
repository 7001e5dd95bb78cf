/*
 * Mirrors PowerDayChange field for field, with the same seven uints at offsets 2 to 26 and the
 * same two uint lists at variable-attribute slots 0 and 1, so a row of either type is read with an
 * identical layout. It is a separate struct, so the two cannot stand in for each other in typed
 * code such as their Ctor delegates or Array wrappers.
 */
namespace dataconfig{
	public struct PowerDayChange_sz
	{
		System.IntPtr m_dataPtr;
		public PowerDayChange_sz(System.IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}
		public static PowerDayChange_sz Creator(System.IntPtr dataPtr){
			return new PowerDayChange_sz(dataPtr);
		}
		public bool Invalid(){
			return m_dataPtr == System.IntPtr.Zero;
		}
		public uint Day{ // N天
			get{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public uint LevelID{ // 关卡ID
			get{
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		public uint RecommendedCombatPower{ // 推荐战斗力
			get{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public uint RecommendLevel{ // 推荐等级
			get{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public uint DeBuffA{ // DeBuffA
			get{
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		public uint DeBuffB{ // DeBuffB
			get{
				return GData.ReadUInt32(m_dataPtr, 22);
			}
		}
		public uint Recharge{ // N天
			get{
				return GData.ReadUInt32(m_dataPtr, 26);
			}
		}
		/// <summary>
		/// RechargeNew and RechargeBuff differ only in slot index; swapping 0 and 1 would return
		/// each other's list.
		/// </summary>
		public UInt32Array RechargeNew{ // 新玩家登录直接转换
			get{
				var var = new UInt32Array();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return var;
			}
		}
		public UInt32Array RechargeBuff{ // 开新服新玩家切换服务器
			get{
				var var = new UInt32Array();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return var;
			}
		}
		public static PowerDayChange_sz DummyObj = new PowerDayChange_sz();
		public static System.Func<System.IntPtr, PowerDayChange_sz> Ctor = Creator;
	}
    public class PowerDayChange_szArray
	{
		public readonly System.Collections.Generic.List<PowerDayChange_sz> items;
        public PowerDayChange_szArray(System.Collections.Generic.List<PowerDayChange_sz> data){
            items = data;
        }
    }
}
