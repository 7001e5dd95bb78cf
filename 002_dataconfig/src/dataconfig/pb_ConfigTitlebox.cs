/*
 * Reads Titlebox records from raw pointers: four unsigned fields at offsets 2, 6, 10 and 14, and a
 * Property list fetched as variable attribute 0. Each element of that list carries a PropertyID
 * and a Value at offsets 2 and 6 of its own pointer, and TitleboxArray keeps the list handed to
 * it.
 */
using System.Collections.Generic;
using System;
namespace dataconfig {
	public partial struct Titlebox {
		private IntPtr m_dataPtr;
		public Titlebox(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static Titlebox Creator(IntPtr dataPtr) {
			return new Titlebox(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		public uint ActivityID => GData.ReadUInt32(m_dataPtr, 2);
		public uint PositionName => GData.ReadUInt32(m_dataPtr, 6);
		public uint QuaID => GData.ReadUInt32(m_dataPtr, 10);
		public uint itemID => GData.ReadUInt32(m_dataPtr, 14);
        public partial struct InternalType_Property : ConfigInit {
            public static InternalType_Property DummyObj = new InternalType_Property();
            private IntPtr m_dataPtr;
            /// <summary>
            /// The element's pointer is set only through Init, so a default element, like DummyObj,
            /// reports Invalid().
            /// </summary>
            public void Init(IntPtr dataPtr) {
                m_dataPtr = dataPtr;
            }
            public bool Invalid() => m_dataPtr == IntPtr.Zero;

            public uint PropertyID => GData.ReadUInt32(m_dataPtr, 2);
            public uint Value => GData.ReadUInt32(m_dataPtr, 6);
        }
        public StructArray<InternalType_Property> Property { get { var result = new StructArray<InternalType_Property>(); result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return result; } }
		public static Titlebox DummyObj = new Titlebox();
		public static Func<IntPtr, Titlebox> Ctor = Creator;
	}
	public class TitleboxArray {
        public readonly List<Titlebox> items;
        public TitleboxArray(List<Titlebox> data) {
        	items = data;
        }
	}
}
