/*
 * Exposes one record at a raw IntPtr address through getters that read it in place. Number and
 * string fields come from GData at fixed offsets. List fields come from
 * GData.GetVariableAttributePtr by attribute index and are wrapped in a new array view on each
 * access. The nested Condition element type reads its fields relative to its own pointer. The
 * record must stay at its address for as long as these views are used.
 */
using System;

namespace dataconfig
{
    public struct ForceTest
    {
        /// <summary>
        /// Record address; a zero value means there is no record.
        /// </summary>
        private System.IntPtr m_dataPtr;

        public ForceTest(System.IntPtr dataPtr)
        {
            m_dataPtr = dataPtr;
        }

        public static ForceTest Creator(System.IntPtr dataPtr)
        {
            return new ForceTest(dataPtr);
        }

        /// <summary>
        /// Reports only whether an address is held. It does not check the memory behind it.
        /// </summary>
        public bool Invalid()
        {
            return m_dataPtr == System.IntPtr.Zero;
        }

        //ID ID
        public uint ID
        {
            get { return GData.ReadUInt32(m_dataPtr,2); } // ID Attr:LoadType=1
        }
        //关卡ID LevelName
        public string LevelName
        {
            // Strings take a 4-wide slot like integers, so offsets keep stepping by 4 whatever the
            // field type: LevelName at 6, LevelID at 10, LevelStar at 14.
            get { return GData.ReadString(m_dataPtr,6); } // 关卡ID Attr:LoadType=0
        }
        //挑战关卡ID LevelID
        public uint LevelID
        {
            get { return GData.ReadUInt32(m_dataPtr,10); } // 挑战关卡ID Attr:LoadType=1
        }
        //等级 LevelStar
        public string LevelStar
        {
            get { return GData.ReadString(m_dataPtr,14); } // 等级 Attr:LoadType=0
        }
        //关卡ICON TopIcon
        public string TopIcon
        {
            get { return GData.ReadString(m_dataPtr,18); } // 关卡ICON Attr:LoadType=0
        }
        //怪物ID BossID
        public uint BossID
        {
            get { return GData.ReadUInt32(m_dataPtr,22); } // 怪物ID Attr:LoadType=1
        }
        //怪物奖励 AwardID
        public uint AwardID
        {
            get { return GData.ReadUInt32(m_dataPtr,26); } // 怪物奖励 Attr:LoadType=1
        }
        //怪物所在位置 Pos
        public UInt32Array Pos
        {
            // Pos is variable attribute 0 and uses no fixed slot, so HalfLie continues at offset
            // 30 after AwardID at 26.
            get { UInt32Array returnValue = new UInt32Array(); returnValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 0)); return returnValue; } // 怪物所在位置 Attr:LoadType=1
        }
        //关卡ICON HalfLie
        public string HalfLie
        {
            get { return GData.ReadString(m_dataPtr,30); } // 关卡ICON Attr:LoadType=0
        }
        //评星条件 Condition
        public StructArray<InternalType_Condition> Condition
        {
            // Variable attribute 1. Each of its elements is read through InternalType_Condition.
            get { StructArray<InternalType_Condition> returnValue = new StructArray<InternalType_Condition>(); returnValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 1)); return returnValue; } // 评星条件 Attr:LoadType=0
        }
        /// <summary>
        /// Element view initialised through Init. A default instance has a zero pointer until Init
        /// is called.
        /// </summary>
        public struct InternalType_Condition : ConfigInit
        {
//评星
            public static InternalType_Condition DummyObj = default(InternalType_Condition);
            private System.IntPtr m_dataPtr;

            public void Init(System.IntPtr dataPtr)
            {
                m_dataPtr = dataPtr;
            }

            public bool Invalid()
            {
                return m_dataPtr == System.IntPtr.Zero;
            }
            public uint ScoreSSS
            {
                // Offset 2 is relative to the element pointer, matching the record layout where
                // fixed fields also begin at 2.
                get { return GData.ReadUInt32(m_dataPtr,2); } // 评星 Attr:LoadType=1
            }
            
        };//end Condition

        //元素类型 Element
        public UInt32Array Element
        {
            // Variable attribute 2, numbered after Pos and Condition in declaration order.
            get { UInt32Array returnValue = new UInt32Array(); returnValue.Init(GData.GetVariableAttributePtr(m_dataPtr, 2)); return returnValue; } // 元素类型 Attr:LoadType=1
        }
        //BUFF选择 ChooseBuff
        public uint ChooseBuff
        {
            // Fixed fields resume at 34, after HalfLie at 30.
            get { return GData.ReadUInt32(m_dataPtr,34); } // BUFF选择 Attr:LoadType=1
        }
        //战斗阶段 BattleTime
        public uint BattleTime
        {
            get { return GData.ReadUInt32(m_dataPtr,38); } // 战斗阶段 Attr:LoadType=1
        }
        //复活阶段 ReliveTime
        public uint ReliveTime
        {
            get { return GData.ReadUInt32(m_dataPtr,42); } // 复活阶段 Attr:LoadType=1
        }
        //抽奖阶段 PickTime
        public uint PickTime
        {
            get { return GData.ReadUInt32(m_dataPtr,46); } // 抽奖阶段 Attr:LoadType=1
        }
        //结算阶段 EndTime
        public uint EndTime
        {
            get { return GData.ReadUInt32(m_dataPtr,50); } // 结算阶段 Attr:LoadType=1
        }
        //对话表 DialogID
        public uint DialogID
        {
            get { return GData.ReadUInt32(m_dataPtr,54); } // 对话表 Attr:LoadType=1
        }


        /// <summary>
        /// Zero-pointer default for which Invalid() returns true.
        /// </summary>
        public static ForceTest DummyObj = default(ForceTest);
        /// <summary>
        /// Creator exposed as a Func&lt;IntPtr, ForceTest&gt;.
        /// </summary>
        public static System.Func<System.IntPtr, ForceTest> Ctor = new System.Func<System.IntPtr, ForceTest>(Creator);
    }
}
