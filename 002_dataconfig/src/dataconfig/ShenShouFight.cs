/*
 * Wraps a pointer to a fight-data row and reads its three unsigned fields, at offsets 2, 6 and 10,
 * through GData each time a property is read; ShenShouFightArray holds a list of these wrappers.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ShenShouFight
    {
        static public ShenShouFight DummyObj = new ShenShouFight();
        static public System.Func<System.IntPtr, ShenShouFight> Ctor = Creator;
        private System.IntPtr m_dataPtr;

        public ShenShouFight(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ShenShouFight Creator(System.IntPtr dataPtr)
        {
            return new ShenShouFight(dataPtr);
        }

        /// <summary>
        /// Reports a wrapper built on a zero pointer, such as DummyObj.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        // ID
        public UInt32 Id
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
        // 战斗力
        public UInt32 Fight
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
        // 天赋ID
        public UInt32 TalentID
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
	};

    public class ShenShouFightArray
    {
        /// <summary>
        /// Holds the list reference handed in, not a copy.
        /// </summary>
        public readonly List<ShenShouFight> items;
        public ShenShouFightArray(List<ShenShouFight> data) {
            items = data;
        }
	};
}
