/*
 * Exposes one water-wave effect row behind a raw pointer as typed properties, each read fresh
 * through GData on every access. Scalars are read by byte offset and the screenOffset list by
 * variable-column index. WaterWaveEffectCfgArray only wraps a list of these rows.
 */
using System;
using System.Collections.Generic;

namespace dataconfig {
    public struct WaterWaveEffectCfg {
        private IntPtr m_dataPtr;
        public WaterWaveEffectCfg(IntPtr dataPtr) {
            this.m_dataPtr = dataPtr;
        }

        static public WaterWaveEffectCfg Creator(IntPtr dataPtr) {
            return new WaterWaveEffectCfg(dataPtr);
        }

        public bool Invalid() {
            return m_dataPtr == System.IntPtr.Zero;
        }
		public static WaterWaveEffectCfg DummyObj = default(WaterWaveEffectCfg);
        /// <summary>
        /// 创建 WaterWaveEffectCfg 对象的委托
        /// </summary>
        public static Func<IntPtr, WaterWaveEffectCfg> Ctor = Creator;
		/// <summary>
		/// 列：特效ID
		/// </summary>
		public uint effectID {
			get {
				// Offsets run from 2 up to 30 in 4-byte steps, one slot per column in declared
				// order. screenOffset takes no slot, since it is not read by byte offset.
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		/// <summary>
		/// 列：播放波纹位置类型（1:玩家屏幕上偏移位置播放；不用填screenOffset配置项）
		/// </summary>
		public int wavePlayPosType {
			get {
				return GData.ReadSInt32(m_dataPtr, 6);
			}
		}
		/// <summary>
		/// 列：屏幕偏移[-1, -1]
		/// </summary>
		public Int32Array screenOffset {
			get {
				Int32Array arr;
				arr = default(Int32Array);
				// Index 0 is this row's first variable-length column, counted separately from the
				// byte offsets used by the scalar columns.
				arr.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return arr;
			}
		}
		/// <summary>
		/// 列：时间伸缩系数 万分制
		/// </summary>
		public int timeFactor {
			get {
				return GData.ReadSInt32(m_dataPtr, 10);
			}
		}
		/// <summary>
		/// 列：整体伸缩系数 万分制
		/// </summary>
		public int totalFactor {
			get {
				return GData.ReadSInt32(m_dataPtr, 14);
			}
		}
		/// <summary>
		/// 列：波纹宽度
		/// </summary>
		public int waveWidth {
			get {
				return GData.ReadSInt32(m_dataPtr, 18);
			}
		}
		/// <summary>
		/// 列：波纹速度
		/// </summary>
		public int waveSpeed {
			get {
				return GData.ReadSInt32(m_dataPtr, 22);
			}
		}
		/// <summary>
		/// 列：距离伸缩系数 万分制
		/// </summary>
		public int distanceFactor {
			get {
				return GData.ReadSInt32(m_dataPtr, 26);
			}
		}
		/// <summary>
		/// 列：最大波纹半径
		/// </summary>
		public int maxWaveRadius {
			get {
				return GData.ReadSInt32(m_dataPtr, 30);
			}
		}
	}
	public class WaterWaveEffectCfgArray {
		public readonly List<WaterWaveEffectCfg> items;

		public WaterWaveEffectCfgArray(List<WaterWaveEffectCfg> data)
		{
			this.items = data;
		}
	}
}
