/*
 * Reads tactics tiers from a data pointer through a struct that keeps only that pointer, and each
 * getter fetches its field through GData on every call. Two unsigned fields and five strings sit
 * at offsets 2 to 26 in steps of 4. UpGradeAttr comes from variable attribute slot 0 as a
 * StructArray of InternalType_UpGradeAttr. Each of those elements holds three unsigned values at
 * its own offsets 2, 6 and 10.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ShenShouTactics
    {
        /// <summary>
        /// Zero-pointer default for which Invalid returns true.
        /// </summary>
        static public ShenShouTactics DummyObj = new ShenShouTactics();
        static public System.Func<System.IntPtr, ShenShouTactics> Ctor = Creator;
        private System.IntPtr m_dataPtr;

        public ShenShouTactics(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ShenShouTactics Creator(System.IntPtr dataPtr)
        {
            return new ShenShouTactics(dataPtr);
        }

        /// <summary>
        /// Only checks the pointer against zero; it says nothing about the fields' contents.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        // 战术等阶
        public UInt32 TacticsLv
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
        // 升阶星级
        public UInt32 NextGradeStar
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
        // 图集
        public string TacticsAtlas
        {
			get
            {
				return GData.ReadString(m_dataPtr, 10);
			}
		}
        // 图标
        public string TacticsIcon
        {
			get
            {
				return GData.ReadString(m_dataPtr, 14);
			}
		}
        // 品质颜色
        public string TacticsQuality
        {
			get
            {
				return GData.ReadString(m_dataPtr, 18);
			}
		}
        // 战术名称颜色
        public string TacticsNameColour
        {
			get
            {
				return GData.ReadString(m_dataPtr, 22);
			}
		}
        // 战术名称
        public string TacticsName
        {
			get
            {
				return GData.ReadString(m_dataPtr, 26);
			}
		}
        // 升级属性初始值
        public StructArray<InternalType_UpGradeAttr> UpGradeAttr
        {
			get
            {
                // A new StructArray is made on each read, then pointed at variable slot 0.
                StructArray<InternalType_UpGradeAttr> result = new StructArray<InternalType_UpGradeAttr>();
				result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return result;
			}
		}

        /// <summary>
        /// Element type of UpGradeAttr, filled through ConfigInit.Init instead of a constructor;
        /// its offsets count from the element's own pointer.
        /// </summary>
        public struct InternalType_UpGradeAttr : ConfigInit
        {
            static public InternalType_UpGradeAttr DummyObj = new InternalType_UpGradeAttr();
            private System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
            // 战术属性
            public UInt32 Type
            {
				get
				{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
            // 属性初始值
            public UInt32 Value
            {
				get
				{
					return GData.ReadUInt32(m_dataPtr, 6);
				}
			}
            // 升级属性
            public UInt32 AttrValue
            {
				get
				{
					// Third element field, at offset 10, after Type at 2 and Value at 6.
					return GData.ReadUInt32(m_dataPtr, 10);
				}
			}
		}
	};

    public class ShenShouTacticsArray
    {
        /// <summary>
        /// Keeps the caller's list itself rather than a copy.
        /// </summary>
        public readonly List<ShenShouTactics> items;
        public ShenShouTacticsArray(List<ShenShouTactics> data) {
            items = data;
        }
	};
}
