using System;
using System.Collections.Generic;

namespace dataconfig {
    /// <summary>
    /// View of one row. It has 21 fixed 4-byte columns from offset 2 to 82 (82 = 2 + 4 × 20), plus
    /// four variable columns at indexes 0 to 3 interleaved between them.
    /// </summary>
    public struct WildFishGroup {
        private IntPtr m_dataPtr;
        public WildFishGroup(IntPtr dataPtr) {
            this.m_dataPtr = dataPtr;
        }

        static public WildFishGroup Creator(IntPtr dataPtr) {
            return new WildFishGroup(dataPtr);
        }

        public bool Invalid() {
            return m_dataPtr == System.IntPtr.Zero;
        }
		public static WildFishGroup DummyObj = default(WildFishGroup);
        /// <summary>
        /// 创建 WildFishGroup 对象的委托
        /// </summary>
        public static Func<IntPtr, WildFishGroup> Ctor = Creator;
		/// <summary>
		/// 列：怪物组
		/// </summary>
		public uint ID {
			get {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		/// <summary>
		/// 列：怪物ID
		/// <para>召唤师 DefaultFishID （101）</para>
		/// 
		/// <para>座驾 DefaultFishVehicleID （81001）</para>
		/// 
		/// <para>宠物 DefaultFishPetID （141002)</para>
		/// </summary>
		public uint FishID {
			get {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
		/// <summary>
		/// 列：数量范围
		/// </summary>
		public UInt32Array FishNum {
			get {
				UInt32Array arr;
				arr = default(UInt32Array);
				// Variable column index 0, holding a count range. It is unsigned, so no bound can
				// be negative.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return arr;
			}
		}
		/// <summary>
		/// 列：是否使用全局坐标
		/// <para>false-局部坐标  0</para>
		/// 
		/// <para>true -全局坐标  1</para>
		/// </summary>
		public uint IsFullPath {
			get {
				// Stored as uint, not bool: 0 means local coordinates and 1 means global.
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		/// <summary>
		/// 列：出生范围
		/// </summary>
		public uint CreateRange {
			get {
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		/// <summary>
		/// 列：偏移浮动范围
		/// </summary>
		public UInt32Array OffsetRange {
			get {
				UInt32Array arr;
				arr = default(UInt32Array);
				// Variable column index 1. It is unsigned, so unlike RootPos and Pos it cannot
				// hold negative values.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return arr;
			}
		}
		/// <summary>
		/// 列：最大延迟开始移动时间
		/// </summary>
		public uint DelayMove {
			get {
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		/// <summary>
		/// 列：震动 速度范围
		/// </summary>
		public uint ShakeSpeedRange {
			get {
				return GData.ReadUInt32(m_dataPtr, 22);
			}
		}
		/// <summary>
		/// 列：震动频率范围
		/// <para>Range[S]</para>
		/// </summary>
		public uint ShakeFrequencyRange {
			get {
				return GData.ReadUInt32(m_dataPtr, 26);
			}
		}
		/// <summary>
		/// 列：默认持续时间
		/// <para>为避免镜头过于晃动出现不适，当角色受到连续打击时，采用持续1秒的覆盖方式叠加抖动时间，比如：连续受击N次，镜头抖动时间=1秒，转换为ms=1000ms；位移不做此要求</para>
		/// </summary>
		public uint Duration {
			// Per the note, repeated hits restart a 1-second window instead of adding up. N hits
			// in a row still give 1000 ms, not N × 1000.
			get {
				return GData.ReadUInt32(m_dataPtr, 30);
			}
		}
		/// <summary>
		/// 列：平滑系数:用于调整速度的显示
		/// </summary>
		public uint Smooth {
			get {
				return GData.ReadUInt32(m_dataPtr, 34);
			}
		}
		/// <summary>
		/// 列：与出生点距离小于该数值则改变状态
		/// </summary>
		public uint ChangeStateDistance {
			get {
				return GData.ReadUInt32(m_dataPtr, 38);
			}
		}
		/// <summary>
		/// 列：逃离状态持续时间
		/// </summary>
		public uint EscapeTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 42);
			}
		}
		/// <summary>
		/// 列：逃离状态移动速度
		/// </summary>
		public uint EscapeSpeed {
			get {
				return GData.ReadUInt32(m_dataPtr, 46);
			}
		}
		/// <summary>
		/// 列：收集状态移动速度
		/// </summary>
		public uint GatherSpeed {
			get {
				return GData.ReadUInt32(m_dataPtr, 50);
			}
		}
		/// <summary>
		/// 列：收集状态抖动增加速度系数，数值越大增加速度越多
		/// </summary>
		public uint GatherAddSpeed {
			get {
				return GData.ReadUInt32(m_dataPtr, 54);
			}
		}
		/// <summary>
		/// 列：收集状态方向变更时间
		/// </summary>
		public uint GatherTurnAroundTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 58);
			}
		}
		/// <summary>
		/// 列：跟随状态单前方向偏移速度
		/// </summary>
		public uint FollowSpeed {
			get {
				return GData.ReadUInt32(m_dataPtr, 62);
			}
		}
		/// <summary>
		/// 列：跟随状态时间
		/// </summary>
		public uint FollowTime {
			get {
				return GData.ReadUInt32(m_dataPtr, 66);
			}
		}
		/// <summary>
		/// 列：方向模式
		/// <para>0-OrientationMode  根据世界坐标,模型跟随朝相对地图的方向游泳            </para>
		/// 
		/// <para>1-RelativeMode     根据Container的Y轴朝向相对方向游泳,模型跟随一起改变朝向</para>
		/// 
		/// <para>2-BirthDirMode     根据出生状态进入后固定的方向游泳,模型跟随改变朝向   </para>
		/// 
		/// <para>3-BirthPointMode   以出生点的夹角方向													</para>
		/// </summary>
		public uint OrientationMode {
			get {
				// The note defines modes 0 to 3. WrapMode below starts at 1, so 0 there names no
				// mode.
				return GData.ReadUInt32(m_dataPtr, 70);
			}
		}
		/// <summary>
		/// 列：循环模式
		/// <para>1- Period   周期循环模式</para>
		/// 
		/// <para>2- PingPong 往复循环模式</para>
		/// 
		/// <para>3- Clamp    单次往复模式</para>
		/// </summary>
		public uint WrapMode {
			get {
				return GData.ReadUInt32(m_dataPtr, 74);
			}
		}
		/// <summary>
		/// 列：自动开始
		/// </summary>
		public uint AutoStart {
			get {
				return GData.ReadUInt32(m_dataPtr, 78);
			}
		}
		/// <summary>
		/// 列：自动关闭
		/// </summary>
		public uint AutoClose {
			get {
				return GData.ReadUInt32(m_dataPtr, 82);
			}
		}
		/// <summary>
		/// 列：策划不使用
		/// <para>出生坐标</para>
		/// </summary>
		public Int32Array RootPos {
			get {
				Int32Array arr;
				arr = default(Int32Array);
				// Variable column index 2, signed so birth coordinates can be negative.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
				return arr;
			}
		}
		/// <summary>
		/// 列：位置列表
		/// </summary>
		public StructArray<InternalType_PosList> PosList {
			get {
				StructArray<InternalType_PosList> arr;
				arr = default(StructArray<InternalType_PosList>);
				// Variable column index 3. Each element carries its own nested Pos array.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 3));
				return arr;
			}
		}
/// <summary>
/// 内部结构体(as:struct InternalType_PosList) - Internal structure (as: struct InternalType_PosList)
/// </summary>
public struct InternalType_PosList: ConfigInit {
	public static InternalType_PosList DummyObj = default(InternalType_PosList);
	IntPtr m_dataPtr;
    public void Init(IntPtr dataPtr) {
        m_dataPtr = dataPtr;
    }
	public bool Invalid() {
		return m_dataPtr == System.IntPtr.Zero;
	}
	/// <summary>
	/// 列：偏移位置
	/// </summary>
	public Int32Array Pos {
		get {
			Int32Array arr;
			arr = default(Int32Array);
			// Index 0 here is relative to the element pointer, so it does not clash with FishNum,
			// which is index 0 on the row.
			arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
			return arr;
		}
	}
}
}
/// <summary>
/// Keeps the given list itself, not a copy.
/// </summary>
public class WildFishGroupArray {
	public readonly List<WildFishGroup> items;

	public WildFishGroupArray(List<WildFishGroup> data)
	{
		this.items = data;
	}
}
}
