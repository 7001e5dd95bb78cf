/*
 * Reads gift rows from a data pointer through a struct holding that pointer, with each getter
 * calling GData when read. Three unsigned fields sit at offsets 2, 6 and 10. ActList comes from
 * variable attribute slot 0 as a StructArray of InternalType_ActList. Its elements mix strings at
 * 2 and 10 with an unsigned value at 6.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ShenshouGift
    {
        static public ShenshouGift DummyObj = new ShenshouGift();
        /// <summary>
        /// Creator as a Func delegate for building records from pointers.
        /// </summary>
        static public System.Func<System.IntPtr, ShenshouGift> Ctor = Creator;
        private System.IntPtr m_dataPtr;

        public ShenshouGift(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ShenshouGift Creator(System.IntPtr dataPtr)
        {
            return new ShenshouGift(dataPtr);
        }

        /// <summary>
        /// Zero-pointer check; DummyObj reports true.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        // 赠礼道具id
        public UInt32 ItemID
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
        // 赠予神兽亲密度
        public UInt32 AddShenshouQmd
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
        public UInt32 ShenshouGiftUse
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
        // 亲密提升动作选择
        public StructArray<InternalType_ActList> ActList
        {
			get
            {
                // Fresh wrapper per access, pointed at variable slot 0.
                StructArray<InternalType_ActList> result = new StructArray<InternalType_ActList>();
				result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return result;
			}
		}

        /// <summary>
        /// Entry of ActList, given its pointer through ConfigInit.Init; its offsets count from that
        /// element pointer, not from the gift record.
        /// </summary>
        public struct InternalType_ActList : ConfigInit
        {
            static public InternalType_ActList DummyObj = new InternalType_ActList();
            private System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
            // 神兽提升动作选择
            public string ShenshouGiftAct
            {
				get
				{
					return GData.ReadString(m_dataPtr, 2);
				}
			}
            // 神兽亲密表现ID
            public UInt32 ShenshouActEffect
            {
				get
				{
					return GData.ReadUInt32(m_dataPtr, 6);
				}
			}
            // 神兽赠礼对白
            public string ShenshouGiftDialogue
            {
				get
				{
					return GData.ReadString(m_dataPtr, 10);
				}
			}
		}
	};

    public class ShenshouGiftArray
    {
        /// <summary>
        /// Keeps the caller's list reference.
        /// </summary>
        public readonly List<ShenshouGift> items;
        public ShenshouGiftArray(List<ShenshouGift> data) {
            items = data;
        }
	};
}
