/*
 * Wraps a pointer to a skill-bar row and reads its two unsigned fields, SkillBar at offset 2 and
 * MaterialNum at 6, through GData on every property access; the Array class holds a list of these
 * wrappers.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ShenShouSkillBarOpen
    {
        static public ShenShouSkillBarOpen DummyObj = new ShenShouSkillBarOpen();
        static public System.Func<System.IntPtr, ShenShouSkillBarOpen> Ctor = Creator;
        private System.IntPtr m_dataPtr;

        public ShenShouSkillBarOpen(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ShenShouSkillBarOpen Creator(System.IntPtr dataPtr)
        {
            return new ShenShouSkillBarOpen(dataPtr);
        }

        /// <summary>
        /// True only when the wrapped pointer is IntPtr.Zero, as for DummyObj.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        // 技能栏
        public UInt32 SkillBar
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
        // 道具数量
        public UInt32 MaterialNum
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
	};

    public class ShenShouSkillBarOpenArray
    {
        /// <summary>
        /// Stores the caller's list reference as is.
        /// </summary>
        public readonly List<ShenShouSkillBarOpen> items;
        public ShenShouSkillBarOpenArray(List<ShenShouSkillBarOpen> data) {
            items = data;
        }
	};
}
