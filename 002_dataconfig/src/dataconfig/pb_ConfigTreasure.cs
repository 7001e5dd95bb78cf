/*
 * Maps three treasure tables from raw record pointers. TreasureConfig and TreasureInfoConfig share
 * unsigned fields at offsets 2 to 22, except that slot 14 is DropNum in one and ExquisiteNum in
 * the other. TreasureInfoConfig adds four more unsigned fields at 26 to 38 and a two-level
 * PosList. TreasureUIName mixes signed integers with strings, and as elsewhere Invalid() tests for
 * a zero pointer and the Array classes keep the List they receive.
 */
using System.Collections.Generic;
using System;
namespace dataconfig {
	public partial struct TreasureConfig {
		private IntPtr m_dataPtr;
		public TreasureConfig(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static TreasureConfig Creator(IntPtr dataPtr) {
			return new TreasureConfig(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		public uint PublicSeaID => GData.ReadUInt32(m_dataPtr, 2);
		public uint GeneralNum => GData.ReadUInt32(m_dataPtr, 6);
		public uint AdvancedNum => GData.ReadUInt32(m_dataPtr, 10);
		public uint DropNum => GData.ReadUInt32(m_dataPtr, 14);
		public uint PerCollect => GData.ReadUInt32(m_dataPtr, 18);
		public uint DailyCollect => GData.ReadUInt32(m_dataPtr, 22);
		public static TreasureConfig DummyObj = new TreasureConfig();
		public static Func<IntPtr, TreasureConfig> Ctor = Creator;
	}
	public class TreasureConfigArray {
        public readonly List<TreasureConfig> items;
        public TreasureConfigArray(List<TreasureConfig> data) {
        	items = data;
        }
	}
	public partial struct TreasureInfoConfig {
		private IntPtr m_dataPtr;
		public TreasureInfoConfig(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static TreasureInfoConfig Creator(IntPtr dataPtr) {
			return new TreasureInfoConfig(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		public uint PublicSeaID => GData.ReadUInt32(m_dataPtr, 2);
		public uint GeneralNum => GData.ReadUInt32(m_dataPtr, 6);
		public uint AdvancedNum => GData.ReadUInt32(m_dataPtr, 10);
		/// <summary>
		/// Slot 14 here holds ExquisiteNum where TreasureConfig reads DropNum; otherwise the two
		/// structs line up through offset 22.
		/// </summary>
		public uint ExquisiteNum => GData.ReadUInt32(m_dataPtr, 14);
		public uint PerCollect => GData.ReadUInt32(m_dataPtr, 18);
		public uint DailyCollect => GData.ReadUInt32(m_dataPtr, 22);
		public uint EffectTime => GData.ReadUInt32(m_dataPtr, 26);
		public uint EffectRange => GData.ReadUInt32(m_dataPtr, 30);
		public uint CollectRange => GData.ReadUInt32(m_dataPtr, 34);
		/// <summary>
		/// TaskID at 38 is the last fixed slot: ten fields from offset 2 in steps of 4 end at 2 + 9
		/// × 4 = 38.
		/// </summary>
		public uint TaskID => GData.ReadUInt32(m_dataPtr, 38);
        public partial struct InternalType_PosList : ConfigInit {
            public static InternalType_PosList DummyObj = new InternalType_PosList();
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) {
                m_dataPtr = dataPtr;
            }
            public bool Invalid() => m_dataPtr == IntPtr.Zero;

            /// <summary>
            /// The list is nested twice. PosList is variable attribute 0 of the record, and each
            /// element's Pos is variable attribute 0 of that element's own pointer, so index 0
            /// appears at both levels without clashing.
            /// </summary>
            public Int32Array Pos { get { var r = new Int32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return r; } }
        }
        public StructArray<InternalType_PosList> PosList { get { var result = new StructArray<InternalType_PosList>(); result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return result; } }
		public static TreasureInfoConfig DummyObj = new TreasureInfoConfig();
		public static Func<IntPtr, TreasureInfoConfig> Ctor = Creator;
	}
	public class TreasureInfoConfigArray {
        public readonly List<TreasureInfoConfig> items;
        public TreasureInfoConfigArray(List<TreasureInfoConfig> data) {
        	items = data;
        }
	}
	public partial struct TreasureUIName {
		private IntPtr m_dataPtr;
		public TreasureUIName(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static TreasureUIName Creator(IntPtr dataPtr) {
			return new TreasureUIName(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		/// <summary>
		/// Index and PropertyID are read with ReadSInt32 and come back as signed int, unlike the
		/// uint fields of the other two treasure tables.
		/// </summary>
		public int Index => GData.ReadSInt32(m_dataPtr, 2);
		public string Title => GData.ReadString(m_dataPtr, 6);
		public string HallUI => GData.ReadString(m_dataPtr, 10);
		public string ActivityName => GData.ReadString(m_dataPtr, 14);
		public int PropertyID => GData.ReadSInt32(m_dataPtr, 18);
		public static TreasureUIName DummyObj = new TreasureUIName();
		public static Func<IntPtr, TreasureUIName> Ctor = Creator;
	}
	public class TreasureUINameArray {
        public readonly List<TreasureUIName> items;
        public TreasureUINameArray(List<TreasureUIName> data) {
        	items = data;
        }
	}
}
