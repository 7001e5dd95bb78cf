/*
 * Succeeds while BB_BeAttack holds a positive value and the monster config is valid. The
 * blackboard and config are resolved lazily through getters in OnUpdate. CheckCondition reads
 * m_blackBoard directly, so GetBB has to be evaluated before it.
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
    [TaskDescription("is Monster GetHit")]
    public class AIIsMonsterGetHit : Conditional
    {
        private MonsterProperty m_monsterProperty = MonsterProperty.DummyObj;

        private BlackBoard m_blackBoard;
        private IActor m_self;

        private IActor GetSelfAcotr
        {
            get
            {
                if (m_self == null)
                {
                    m_self = BehaviorCacheMgr.GetSelfActor(Owner);
                }
                return m_self;
            }
        }

        private BlackBoard GetBB
        {
            get
            {
                // Retried on every update while the lookup keeps returning null.
                if (m_blackBoard == null)
                {
                    m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
                }
                return m_blackBoard;
            }
        }
        
        private MonsterProperty GetMonsterProperty
        {
            get
            {
                // Reloads the config for as long as it reports Invalid.
                if (m_monsterProperty.Invalid())
                {
                    m_monsterProperty = BehaviorCacheMgr.GetMonsterProperty(Owner);
                }
                return m_monsterProperty;
            }
        }

        private bool IsNeedGetHitTrigger()
        {
            if (UtilTool.IsBitMask(m_monsterProperty.triggerType, (int)EnmTriggerType.ETT_ON_HIT) == false)
                return false;
            return true;
        }
        //被攻击测试这条Task在上层,处理过程不被覆盖，不需清状态，执行完触发的行为即清状态

        private bool CheckCondition()
        {
            // Zero or a negative value means no hit is recorded.
            if (m_blackBoard.GetData(BlackBoard.BB_BeAttack) > 0)
            {
                return true;
            }
            return false;
        }

        public override void OnAwake()
        {
            base.OnAwake();
            m_self = null;
        }

        public override TaskStatus OnUpdate()
        {
            //update cache property
            if (GetBB != null)
            {
                // The config check runs first, and CheckCondition is reached only after GetBB has
                // returned a blackboard.
                if (!GetMonsterProperty.Invalid() && CheckCondition())
                {
                    return TaskStatus.Success;
                }
            }
            return TaskStatus.Failure;
        }
    }
}
