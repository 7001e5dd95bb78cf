/*
 * Reads evolution-task rows from config data at a pointer without copying them. Each
 * ShenShouEvolutionTask holds only that pointer, and every getter reads its field through GData at
 * call time. Scalar and string fields sit at offsets 2, 6, 10 and on in steps of 4. The goal list
 * comes from variable attribute slot 0, wrapped in a StructArray of InternalType_GoalList.
 * ShenShouEvolutionTaskArray just holds a list of these records.
 */
using System;
using System.Collections.Generic;

namespace dataconfig
{
	public struct ShenShouEvolutionTask
    {
        /// <summary>
        /// Default instance whose pointer is IntPtr.Zero, so Invalid returns true for it.
        /// </summary>
        static public ShenShouEvolutionTask DummyObj = new ShenShouEvolutionTask();
        /// <summary>
        /// Creator held as a Func delegate, so code that takes a Func&lt;IntPtr, T&gt; can build
        /// records from raw pointers.
        /// </summary>
        static public System.Func<System.IntPtr, ShenShouEvolutionTask> Ctor = Creator;
        private System.IntPtr m_dataPtr;

        public ShenShouEvolutionTask(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ShenShouEvolutionTask Creator(System.IntPtr dataPtr)
        {
            return new ShenShouEvolutionTask(dataPtr);
        }

        /// <summary>
        /// True only for a zero pointer; the getters themselves make no such check.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }
        // 任务ID
        public UInt32 TaskID
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
        // 任务2级标题
        public string Name
        {
			get
            {
				return GData.ReadString(m_dataPtr, 6);
			}
		}
        // 跳转界面ID
        public UInt32 GotoID
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
        // 界面跳转参数
        public string GotoParams
        {
			get
            {
				return GData.ReadString(m_dataPtr, 14);
			}
		}
        // 任务名称
        public string TaskName
        {
			get
            {
				return GData.ReadString(m_dataPtr, 18);
			}
		}
        // 任务描述
        public string TaskDesc
        {
			get
            {
				return GData.ReadString(m_dataPtr, 22);
			}
		}
        // 任务完成目标
        public UInt32 FinishGoal
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 26);
			}
		}
        // 任务目标值
        public UInt32 Value1
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 30);
			}
		}
        // 道具指定值
        public UInt32 Value2
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 34);
			}
		}
        // 达成的前置条件列表；
        public StructArray<InternalType_GoalList> GoalList
        {
			get
            {
                // A new wrapper is built on each access, and Init points it at variable attribute
                // 0 of this record.
                StructArray<InternalType_GoalList> result = new StructArray<InternalType_GoalList>();
				result.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return result;
			}
		}
        //道具id
        public UInt32 MaterialID
        {
			get
            {
				// Offset 38 follows Value2 at 34 directly, because GoalList lives in variable
				// attribute storage and takes no fixed offset.
				return GData.ReadUInt32(m_dataPtr, 38);
			}
		}
        // 道具数量
        public UInt32 MaterialNum
        {
			get
            {
				return GData.ReadUInt32(m_dataPtr, 42);
			}
		}

        /// <summary>
        /// Element of GoalList, given its pointer through ConfigInit.Init rather than a
        /// constructor; its own offsets start again at 2, counted from the element pointer.
        /// </summary>
        public struct InternalType_GoalList : ConfigInit
        {
            static public InternalType_GoalList DummyObj = new InternalType_GoalList();
            private System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
            // 前置任务
            public UInt32 BeforeGoal
            {
				get
				{
					return GData.ReadUInt32(m_dataPtr, 2);
				}
			}
		}
	};

    public class ShenShouEvolutionTaskArray
    {
        /// <summary>
        /// Keeps the caller's list reference itself, not a copy, so later changes to that list show
        /// here.
        /// </summary>
        public readonly List<ShenShouEvolutionTask> items;
        public ShenShouEvolutionTaskArray(List<ShenShouEvolutionTask> data) {
            items = data;
        }
	};
}
