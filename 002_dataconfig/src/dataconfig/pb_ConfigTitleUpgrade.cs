/*
 * Reads title upgrade records from raw pointers. Each record has four unsigned fields and two
 * strings at offsets 2 through 22, then a Fighting value at 26. Its AttrList of key/value pairs is
 * fetched as variable attribute 0. Each AttrList element is an InternalType_AttrList initialised
 * with its own pointer, with KeyID and Value at offsets 2 and 6 of that element.
 */
using System.Collections.Generic;
using System;
namespace dataconfig {
	public partial struct TitleUpgrade {
		private IntPtr m_dataPtr;
		public TitleUpgrade(IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}

        public static TitleUpgrade Creator(IntPtr dataPtr) {
			return new TitleUpgrade(dataPtr);
		}

		public bool Invalid() => m_dataPtr == IntPtr.Zero;

		public uint TitleID => GData.ReadUInt32(m_dataPtr, 2);
		public uint LV => GData.ReadUInt32(m_dataPtr, 6);
		public uint MaterialID => GData.ReadUInt32(m_dataPtr, 10);
		public uint Num => GData.ReadUInt32(m_dataPtr, 14);
		public string StarResource => GData.ReadString(m_dataPtr, 18);
		public string NextStarResource => GData.ReadString(m_dataPtr, 22);
        public partial struct InternalType_AttrList : ConfigInit {
            public static InternalType_AttrList DummyObj = new InternalType_AttrList();
            private IntPtr m_dataPtr;
            public void Init(IntPtr dataPtr) {
                m_dataPtr = dataPtr;
            }
            public bool Invalid() => m_dataPtr == IntPtr.Zero;

            public uint KeyID => GData.ReadUInt32(m_dataPtr, 2);
            public uint Value => GData.ReadUInt32(m_dataPtr, 6);
        }
        /// <summary>
        /// A new StructArray is created and initialised on every get.
        /// </summary>
        public StructArray<InternalType_AttrList> AttrList { get { var result = new StructArray<InternalType_AttrList>(); result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return result; } }
		/// <summary>
		/// Fighting's offset 26 follows NextStarResource at 22; AttrList, declared in between, uses
		/// the separate variable-attribute index and takes no fixed slot.
		/// </summary>
		public uint Fighting => GData.ReadUInt32(m_dataPtr, 26);
		public static TitleUpgrade DummyObj = new TitleUpgrade();
		public static Func<IntPtr, TitleUpgrade> Ctor = Creator;
	}
	public class TitleUpgradeArray {
        public readonly List<TitleUpgrade> items;
        public TitleUpgradeArray(List<TitleUpgrade> data) {
        	items = data;
        }
	}
}
