/*
 * Maps two tower tables from raw record pointers. TowerConsume has only two unsigned fields.
 * TowerScene combines an unsigned ID, three strings and an unsigned value at offsets 2 to 18 with
 * ten list fields read by variable-attribute index 0 through 9. Every list getter builds a new
 * array wrapper on each access, and the Array classes keep the List passed to them.
 */
using System.Collections.Generic;
using System;
namespace dataconfig {
	public partial struct TowerConsume {
		private IntPtr m_dataPtr;
		public TowerConsume(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static TowerConsume Creator(IntPtr dataPtr) {
			return new TowerConsume(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		/// <summary>
		/// Times at 2 and ConsumeNum at 6 are the whole TowerConsume record.
		/// </summary>
		public uint Times => GData.ReadUInt32(m_dataPtr, 2);
		public uint ConsumeNum => GData.ReadUInt32(m_dataPtr, 6);
		public static TowerConsume DummyObj = new TowerConsume();
		public static Func<IntPtr, TowerConsume> Ctor = Creator;
	}
	public class TowerConsumeArray {
        public readonly List<TowerConsume> items;
        public TowerConsumeArray(List<TowerConsume> data) {
        	items = data;
        }
	}
	public partial struct TowerScene {
		private IntPtr m_dataPtr;
		public TowerScene(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static TowerScene Creator(IntPtr dataPtr) {
			return new TowerScene(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		public uint SceneID => GData.ReadUInt32(m_dataPtr, 2);
		/// <summary>
		/// Strings take slots 6, 10 and 14, with the same 4-step spacing as the numbers, so ImgLong
		/// lands at 18.
		/// </summary>
		public string SceneName => GData.ReadString(m_dataPtr, 6);
		public string SceneRes => GData.ReadString(m_dataPtr, 10);
		public string SceneImg => GData.ReadString(m_dataPtr, 14);
		public uint ImgLong => GData.ReadUInt32(m_dataPtr, 18);
		/// <summary>
		/// Variable indices follow declaration order: bornpos1 to bornpos3 are 0 to 2, endpos1 to
		/// endpos3 are 3 to 5, Long is 6 and the trigger positions are 7 and 8. Changing one index
		/// reads a different list.
		/// </summary>
		public UInt32Array bornpos1 { get { var r = new UInt32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return r; } }
		public UInt32Array bornpos2 { get { var r = new UInt32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return r; } }
		public UInt32Array bornpos3 { get { var r = new UInt32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return r; } }
		public UInt32Array endpos1 { get { var r = new UInt32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 3)); return r; } }
		public UInt32Array endpos2 { get { var r = new UInt32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 4)); return r; } }
		public UInt32Array endpos3 { get { var r = new UInt32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 5)); return r; } }
		public UInt32Array Long { get { var r = new UInt32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 6)); return r; } }
		public UInt32Array TriggerPos1 { get { var r = new UInt32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 7)); return r; } }
		public UInt32Array TriggerPos2 { get { var r = new UInt32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 8)); return r; } }
		/// <summary>
		/// CameraParam, index 9, is the only signed list in this record, so it is wrapped in
		/// Int32Array instead of UInt32Array.
		/// </summary>
		public Int32Array CameraParam { get { var r = new Int32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 9)); return r; } }
		public static TowerScene DummyObj = new TowerScene();
		public static Func<IntPtr, TowerScene> Ctor = Creator;
	}
	public class TowerSceneArray {
        public readonly List<TowerScene> items;
        public TowerSceneArray(List<TowerScene> data) {
        	items = data;
        }
	}
}
