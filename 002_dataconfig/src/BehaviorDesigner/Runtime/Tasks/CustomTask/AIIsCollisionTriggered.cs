/*
 * Succeeds when the actor last recorded as collision receiver on the blackboard still exists and
 * passes the monster config's triggerTarget rule. The blackboard is fetched in OnAwake, while the
 * actor and config are resolved lazily through the property getters on each update. Those getters
 * must run before CheckCondition, because it reads the fields directly. The task also fails when
 * the owner's collision control is missing or disabled.
 */
using UnityEngine;
using LuaInterface;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using NS_Actor;
using NS_AI;
using Framework;
using dataconfig;
using cs;
using NS_DataCenter;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Monster")]
    [TaskDescription("check collision")]
    public class AIIsCollisionTriggered : Conditional
    {
        private MonsterProperty m_monsterProperty = MonsterProperty.DummyObj;

        private BlackBoard m_blackBoard;
        private IActor m_self;

        /// <summary>
        /// Looks the actor up only while the field is null, so a failed lookup is retried on every
        /// update.
        /// </summary>
        private IActor GetActorSelf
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
        
        public override void OnAwake()
        {
            base.OnAwake();
            m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
            // Clearing the actor forces a fresh lookup on the first update after awake.
            m_self = null;
        }

        private bool CheckCondition()
        {
            long lastReceiver = m_blackBoard.GetData(BlackBoard.KEY_COLLISION_RECEIVER);
            // Zero or a negative id means no receiver has been recorded.
            if (lastReceiver > 0)
            {
                var receiver = LevelActorMgr.Instance.GetActor(lastReceiver);
                if (receiver == null)
                {
                    return false;
                }
                // The config is already loaded here because OnUpdate evaluated GetMonsterProperty
                // beforehand.
                if (!m_monsterProperty.Invalid()
                    && AICommon.IsTriggerTarget(receiver, m_self, m_monsterProperty.triggerTarget))
                {
                    return true;
                }
            }
            return false;
        }

        public override TaskStatus OnUpdate()
        {
            //update self
            if (GetActorSelf == null || m_blackBoard == null || GetMonsterProperty.Invalid())
            {
                return TaskStatus.Failure;
            }
            //unable monster
            if (m_self.CollisionCtrl == null || !m_self.CollisionCtrl.IsEnable())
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
