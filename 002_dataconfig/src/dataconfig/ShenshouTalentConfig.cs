/*
 * Wraps a pointer to a talent row and reads Id at offset 2 and the strings TalentName and
 * TalentTips at 6 and 10 through GData each time a property is read; ShenshouTalentConfigArray
 * holds a list of these wrappers.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ShenshouTalentConfig
    {
        static public ShenshouTalentConfig DummyObj = new ShenshouTalentConfig();
        static public System.Func<System.IntPtr, ShenshouTalentConfig> Ctor = Creator;
        private System.IntPtr m_dataPtr;

        public ShenshouTalentConfig(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ShenshouTalentConfig Creator(System.IntPtr dataPtr)
        {
            return new ShenshouTalentConfig(dataPtr);
        }

        /// <summary>
        /// Reports a wrapper over IntPtr.Zero, such as DummyObj.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        // 天赋ID
        public UInt32 Id
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
        // 神兽天赋名称
        public string TalentName
        {
			get
            {
				return GData.ReadString(m_dataPtr, 6);
			}
		}
        // 神兽天赋信息
        public string TalentTips
        {
			get
            {
				return GData.ReadString(m_dataPtr, 10);
			}
		}
	};

    public class ShenshouTalentConfigArray
    {
        /// <summary>
        /// Stores the given list reference without copying.
        /// </summary>
        public readonly List<ShenshouTalentConfig> items;
        public ShenshouTalentConfigArray(List<ShenshouTalentConfig> data) {
            items = data;
        }
	};
}
