/*
 * Gives read-only access to grade rows kept at a data pointer; the struct stores the pointer, and
 * each getter reads its field through GData when called. Fixed fields step by 4 from offset 2 up
 * to 46. Time is read as a signed Int32, and the rest are unsigned or strings. The three list
 * fields TaskGroup, Displace and Whirl come from variable attribute slots 0, 1 and 2, in
 * declaration order.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ShenShouGrade
    {
        /// <summary>
        /// Zero-pointer default; Invalid reports true for it.
        /// </summary>
        static public ShenShouGrade DummyObj = new ShenShouGrade();
        static public System.Func<System.IntPtr, ShenShouGrade> Ctor = Creator;
        private System.IntPtr m_dataPtr;

        public ShenShouGrade(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ShenShouGrade Creator(System.IntPtr dataPtr)
        {
            return new ShenShouGrade(dataPtr);
        }

        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        // 位置序号
        public UInt32 IndexID
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
        // 神兽ID
        public UInt32 NirvanaID
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 6);
			}
		}
        // 神兽类型
        public UInt32 NirvanaType
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
        // 预览
        public UInt32 Preview
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
        // 等级上限
        public UInt32 LimitLevel
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
        // 品阶
        public UInt32 Grade
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 22);
			}
		}
        // 品阶标题图
        public string NamePic
        {
			get
            {
				return GData.ReadString(m_dataPtr, 26);
			}
		}
        // 任务组
        public UInt32Array TaskGroup
        {
			get
            {
                // Each read builds a fresh UInt32Array over variable slot 0; nothing is cached
                // between calls.
                UInt32Array result = new UInt32Array();
				result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return result;
			}
		}
        // 头像
        public string HeadSculpture
        {
			get
            {
				// Offset 30 comes right after NamePic at 26, since TaskGroup does not occupy a
				// fixed offset.
				return GData.ReadString(m_dataPtr, 30);
			}
		}
        // 星级个数
        public UInt32 StarMax
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 34);
			}
		}
        // 星级
        public UInt32 Star
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 38);
			}
		}
        // 模型界面偏移
        public Int32Array Displace
        {
			get
            {
                // Signed array, unlike TaskGroup, read from variable slot 1.
                Int32Array result = new Int32Array();
				result.Init(GData.GetVariableAttributePtr(m_dataPtr, 1));
				return result;
			}
		}
        // 模型缩放比例
        public UInt32 Size
        {
			get
            {
				// 42 follows Star at 38; Displace, in slot 1, adds no fixed offset.
				return GData.ReadUInt32(m_dataPtr, 42);
			}
		}
        // 模型旋转
        public Int32Array Whirl
        {
			get
            {
                Int32Array result = new Int32Array();
				result.Init(GData.GetVariableAttributePtr(m_dataPtr, 2));
				return result;
			}
		}
        // 神兽出现需要时间
        public Int32 Time
        {
			get
            {
				// The only signed scalar in this record, read with ReadSInt32 instead of
				// ReadUInt32.
				return GData.ReadSInt32(m_dataPtr, 46);
			}
		}
	};

    public class ShenShouGradeArray
    {
        public readonly List<ShenShouGrade> items;
        public ShenShouGradeArray(List<ShenShouGrade> data) {
            items = data;
        }
	};
}
