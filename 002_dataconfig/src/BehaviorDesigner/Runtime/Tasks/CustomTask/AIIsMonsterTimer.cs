/*
 * Succeeds once the config's intervalTime has elapsed since the BB_TimerStart value stored on the
 * blackboard. Both values are in milliseconds and are scaled by 0.001 to compare with Time.time in
 * seconds. A start value of 0 means the timer is off.
 */
using UnityEngine;
using LuaInterface;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using NS_Actor;
using cs;
using NS_DataCenter;
using Framework;
using dataconfig;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Monster")]
    [TaskDescription("check MonsterTimer")]
    public class AIIsMonsterTimer : Conditional
    {
        private MonsterProperty m_monsterProperty = MonsterProperty.DummyObj;

        private BlackBoard m_blackBoard;

        private MonsterProperty GetMonsterProperty
        {
            get
            {
                if (m_monsterProperty.Invalid())
                {
                    m_monsterProperty = BehaviorCacheMgr.GetMonsterProperty(Owner);
                }
                return m_monsterProperty;
            }
        }

        private bool IsMonsterTimerEnable()
        {
            if (GetMonsterProperty.Invalid())
            {
                return false;
            }
            
            if (m_blackBoard == null)
            {
                // The blackboard is fetched lazily and retried while missing.
                m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
            }

            if (m_blackBoard == null || m_blackBoard.GetData(BlackBoard.BB_TimerStart) == 0)
            {
                return false;
            }
            return true;
        }

        private bool CheckCondition()
        {
            // Example: start 5000 and interval 2000 succeed from Time.time 7.0 seconds onward.
            if (Time.time >= m_blackBoard.GetData(BlackBoard.BB_TimerStart) * 0.001f + m_monsterProperty.intervalTime * 0.001f)
            {
                return true;
            }
            return false;
        }

        public override TaskStatus OnUpdate()
        {
            if (!IsMonsterTimerEnable())
            {
                return TaskStatus.Failure;
            }

            if (GetMonsterProperty.Invalid())
            {
                return TaskStatus.Failure;
            }
            if (CheckCondition())
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }
    }
}
