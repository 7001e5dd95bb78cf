/*
 * Reads one row of a level extension table through a pointer. Each property fetches a uint from
 * GData at a fixed offset on every access, and the row is built by Creator or Ctor. DummyObj
 * stands for an empty row, and LevelConfigExtendArray wraps a list of rows. All fields here are
 * unsigned and scalar, so no list lookup is involved.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
    public struct LevelConfigExtend {
        /// <summary>
        /// Sole field; zero marks an empty row, and copies of the struct share it.
        /// </summary>
        private IntPtr m_dataPtr;
        public LevelConfigExtend(IntPtr dataPtr) {
            m_dataPtr = dataPtr;
        }

        public static LevelConfigExtend Creator(IntPtr dataPtr)
        {
            return new LevelConfigExtend(dataPtr);
        }

        public bool Invalid()
        {
            return (m_dataPtr == IntPtr.Zero);
        }

        public uint id
        {
            get
            {
                // Twelve uint fields at offsets 2, 6, 10 up to 58, each four bytes after the one
                // before, in declaration order.
                return GData.ReadUInt32(m_dataPtr, 2);
            }
        }
        public uint modelHideDis
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 6);
            }
        }
        public uint hubHideDis
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 10);
            }
        }

        /// <summary>
        /// 远景半透显示距离
        /// </summary>
        public uint hubTranslucentPart1Dis
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 14);
            }
        }

        /// <summary>
        /// 远景半透显示
        /// </summary>
        public uint hubTranslucentPart2alpha
        {
            get
            {
                // The value is returned as a raw uint. No scale or range for the alpha is applied
                // or checked here.
                return GData.ReadUInt32(m_dataPtr, 18);
            }
        }
        public uint hubCoverHide
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 22);
            }
        }
        public uint showWarpetName
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 26);
            }
        }

        public uint bloom
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 30);
            }
        }

        /// <summary>
        /// 是否开启物理
        /// </summary>
        public uint isDynamicBone
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 34);
            }
        }

        /// <summary>
        /// 人海模式数值
        /// </summary>
        public uint hurtCount
        {
            get
            {
                // Read on every access like the rest; a caller that uses it often can keep the
                // value in a local.
                return GData.ReadUInt32(m_dataPtr, 38);
            }
        }

        /// <summary>
        /// 是否人海模式显示连击
        /// </summary>
        public uint isCounterHud
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 42);
            }
        }

        /// <summary>
        /// 是否不显示对boss伤害
        /// </summary>
        public uint isNotShowBeastHurt
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 46);
            }
        }

        public uint ShowHud
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 50);
            }
        }

        /// <summary>
        /// 是否进入场景 转换为组队场总伤害计数
        /// </summary>
        public uint isNEUtoTEAM
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 54);
            }
        }

        /// <summary>
        /// 是否是战场
        /// </summary>
        public uint isBattlefield
        {
            get
            {
                return GData.ReadUInt32(m_dataPtr, 58);
            }
        }
 		/// <summary>
 		/// Its pointer is zero, so Invalid() is true and its getters should not be read.
 		/// </summary>
 		public static LevelConfigExtend DummyObj = new LevelConfigExtend();
        public static Func<IntPtr, LevelConfigExtend> Ctor = Creator;
    }

    //--------------------------------------------------
    // Array
    //--------------------------------------------------
    public class LevelConfigExtendArray{
        /// <summary>
        /// The array holds whatever list the caller passed, including null, without copying it.
        /// </summary>
        public readonly System.Collections.Generic.List<LevelConfigExtend> items;
        public LevelConfigExtendArray(System.Collections.Generic.List<LevelConfigExtend> data) {
          items = data;
        }
    }
}
