/*
 * Decodes two trade window tables from raw pointers. TradeWindow holds an unsigned ShowLevel at
 * offset 2 and a Property list (variable attribute 0). Each element of that list carries an
 * EquipTypeID, an EuipID and its own AllEuipID list. TradeWindow2 is a flat record with
 * EquipTypeID and EuipID at the same offsets 2 and 6 those elements use, without the list.
 */
using System.Collections.Generic;
using System;
namespace dataconfig {
	public partial struct TradeWindow {
		private IntPtr m_dataPtr;
		public TradeWindow(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static TradeWindow Creator(IntPtr dataPtr) {
			return new TradeWindow(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		public uint ShowLevel => GData.ReadUInt32(m_dataPtr, 2);
        public partial struct InternalType_Property : ConfigInit {
            public static InternalType_Property DummyObj = new InternalType_Property();
            private IntPtr m_dataPtr;
            /// <summary>
            /// Element pointers come in through Init. This type is nested in TradeWindow, so its
            /// name does not clash with Titlebox's InternalType_Property.
            /// </summary>
            public void Init(IntPtr dataPtr) {
                m_dataPtr = dataPtr;
            }
            public bool Invalid() => m_dataPtr == IntPtr.Zero;

            public uint EquipTypeID => GData.ReadUInt32(m_dataPtr, 2);
            /// <summary>
            /// AllEuipID is index 0 of the element's pointer, not of the outer record's, and sits
            /// between fixed fields without moving EuipID off offset 6.
            /// </summary>
            public UInt32Array AllEuipID { get { var r = new UInt32Array(); r.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return r; } }
            public uint EuipID => GData.ReadUInt32(m_dataPtr, 6);
        }
        public StructArray<InternalType_Property> Property { get { var result = new StructArray<InternalType_Property>(); result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return result; } }
		public static TradeWindow DummyObj = new TradeWindow();
		public static Func<IntPtr, TradeWindow> Ctor = Creator;
	}
	public class TradeWindowArray {
        public readonly List<TradeWindow> items;
        public TradeWindowArray(List<TradeWindow> data) {
        	items = data;
        }
	}
	public partial struct TradeWindow2 {
		private IntPtr m_dataPtr;
		public TradeWindow2(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static TradeWindow2 Creator(IntPtr dataPtr) {
			return new TradeWindow2(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		/// <summary>
		/// These two fields line up with TradeWindow's Property elements (2 and 6), but the record
		/// has no variable attributes.
		/// </summary>
		public uint EquipTypeID => GData.ReadUInt32(m_dataPtr, 2);
		public uint EuipID => GData.ReadUInt32(m_dataPtr, 6);
		public static TradeWindow2 DummyObj = new TradeWindow2();
		public static Func<IntPtr, TradeWindow2> Ctor = Creator;
	}
	public class TradeWindow2Array {
        public readonly List<TradeWindow2> items;
        public TradeWindow2Array(List<TradeWindow2> data) {
        	items = data;
        }
	}
}
