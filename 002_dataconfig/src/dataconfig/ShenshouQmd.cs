/*
 * Wraps pointers to intimacy-level rows: ShenshouQmdLevel and ShenshouQmdValue are read at offsets
 * 2 and 6 through GData on each access. RewardList comes from variable attribute slot 0 as a
 * StructArray of InternalType_RewardList elements, each holding ItemID and ItemNum at its own
 * offsets 2 and 6.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ShenshouQmd
    {
        static public ShenshouQmd DummyObj = new ShenshouQmd();
        static public System.Func<System.IntPtr, ShenshouQmd> Ctor = Creator;
        private System.IntPtr m_dataPtr;

        public ShenshouQmd(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ShenshouQmd Creator(System.IntPtr dataPtr)
        {
            return new ShenshouQmd(dataPtr);
        }

        /// <summary>
        /// True only for a zero pointer, as in DummyObj.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        // 神兽亲密度等级
        public UInt32 ShenshouQmdLevel
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
        // 神兽亲密度值
        public UInt32 ShenshouQmdValue
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
        // 奖励道具
        public StructArray<InternalType_RewardList> RewardList
        {
			get
            {
                // Built anew on every read; nothing from a previous call is kept.
                StructArray<InternalType_RewardList> result = new StructArray<InternalType_RewardList>();
				result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return result;
			}
		}

        /// <summary>
        /// Reward entry set through ConfigInit.Init; its offsets are relative to the element
        /// pointer.
        /// </summary>
        public struct InternalType_RewardList : ConfigInit
        {
            static public InternalType_RewardList DummyObj = new InternalType_RewardList();
            private System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
            // 物品ID
            public UInt32 ItemID
            {
				get
				{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
            // 物品个数
            public UInt32 ItemNum
            {
				get
				{
					return GData.ReadUInt32(m_dataPtr, 6);
				}
			}
		}
	};

    public class ShenshouQmdArray
    {
        /// <summary>
        /// The list passed in is kept by reference.
        /// </summary>
        public readonly List<ShenshouQmd> items;
        public ShenshouQmdArray(List<ShenshouQmd> data) {
            items = data;
        }
	};
}
