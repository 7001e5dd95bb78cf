/*
 * Reads one daily power row. Seven uints run from Day at offset 2 to Recharge at 26 in 4-byte
 * steps, followed by two uint lists from variable-attribute slots 0 and 1. Every property goes
 * back to GData on each access, and the two list getters each build a fresh UInt32Array.
 */
namespace dataconfig{
	public struct PowerDayChange
	{
		System.IntPtr m_dataPtr;
		public PowerDayChange(System.IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}
		public static PowerDayChange Creator(System.IntPtr dataPtr){
			return new PowerDayChange(dataPtr);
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
		/// <summary>
		/// Offset 26 is the last fixed field; the lists after it are addressed by slot, not by
		/// offset.
		/// </summary>
		public uint Recharge{ // N天
			get{
				return GData.ReadUInt32(m_dataPtr, 26);
			}
		}
		public UInt32Array RechargeNew{ // 新玩家登录直接转换
			get{
				var var = new UInt32Array();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return var;
			}
		}
		/// <summary>
		/// Slot 1 is the second variable attribute in declaration order, after RechargeNew's slot
		/// 0.
		/// </summary>
		public UInt32Array RechargeBuff{ // 开新服新玩家切换服务器
			get{
				var var = new UInt32Array();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return var;
			}
		}
		public static PowerDayChange DummyObj = new PowerDayChange();
		public static System.Func<System.IntPtr, PowerDayChange> Ctor = Creator;
	}
    public class PowerDayChangeArray
	{
		public readonly System.Collections.Generic.List<PowerDayChange> items;
        public PowerDayChangeArray(System.Collections.Generic.List<PowerDayChange> data){
            items = data;
        }
    }
}
