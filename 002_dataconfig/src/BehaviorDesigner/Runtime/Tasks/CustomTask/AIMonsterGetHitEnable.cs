/*
 * Sets the blackboard eIsGetHit flag to 1 whenever this monster is damaged by an attacker that
 * matches its configured trigger target. It listens to the global MSG_MONSTER_DAMAGE message, and
 * m_bInit guards registration so the listener is added at most once and removed only if it was
 * added. OnAwake registers only for monsters whose triggerType includes GetHit, while OnUpdate
 * calls RegisterEvent with no such check. OnBehaviorComplete unsubscribes the listener. Guard and
 * ActiveBatchMonsterGuard read the flag, and AIMonsterGetHitDataReset clears it.
 */
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using LuaInterface;
using NS_Actor;
using NS_Monster;
using NS_AI;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategoryAttribute("Monster")]
    [TaskDescriptionAttribute("monster gethit trigger on")]
    public class AIMonsterGetHitEnable : Action
    {
        /// <summary>
        /// True while OnMonsterDamage is subscribed.
        /// </summary>
        private bool m_bInit = false;
        private IActor m_self;

        private dataconfig.MonsterProperty m_monsterProperty = dataconfig.MonsterProperty.DummyObj;

        private BlackBoard m_blackBoard;

        private dataconfig.MonsterProperty GetMonsterProperty
        {
            get
            {
                if (m_monsterProperty.Invalid())
                    m_monsterProperty = BehaviorCacheMgr.GetMonsterProperty(this.Owner);
                return m_monsterProperty;
            }
        }

        private IActor GetSelfAcotr
        {
            get
            {
                if (m_self == null)
                    m_self = BehaviorCacheMgr.GetSelfActor(this.Owner);
                return m_self;
            }
        }

        private BlackBoard GetBB
        {
            get
            {
                if (m_blackBoard == null)
                {
                    m_blackBoard = BehaviorCacheMgr.GetBB(this.Owner);
                }
                return m_blackBoard;

            }
        }

        private void RegisterEvent()
        {
            if (m_bInit)
            {
                return;
            }

            Messenger.AddListener<IActor, IActor>("MSG_MONSTER_DAMAGE", OnMonsterDamage);
            m_bInit = true;
        }

        private void UnRegisterEvent()
        {
            if (!m_bInit)
            {
                return;
            }
            Messenger.RemoveListener<IActor, IActor>("MSG_MONSTER_DAMAGE", OnMonsterDamage);
            m_bInit = false;
        }

        public override void OnAwake()
        {
            base.OnAwake();
            if (IsNeedGetHitTrigger())
            {
                RegisterEvent();
            }
            // The caches are cleared after the check, so the property is fetched again on first
            // use by the handler.
            m_monsterProperty = dataconfig.MonsterProperty.DummyObj;
            m_self = null;
        }

        public override TaskStatus OnUpdate()
        {
            RegisterEvent();


            return TaskStatus.Success;
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
            UnRegisterEvent();
        }

        private bool IsNeedGetHitTrigger()
        {
            if (GetMonsterProperty.Invalid() || !UtilTool.IsBitMask(m_monsterProperty.triggerType, (int)(EnumMonsterTrigger.GetHit)))
            {
                return false;
            }
            return true;
        }

        private void OnMonsterDamage(IActor gethit, IActor actAttacker)
        {
            if(GetMonsterProperty.Invalid())return;

            // AICommon.IsTriggerTarget decides from the attacker, the victim and the property's
            // triggerTarget whether this hit counts.
            if (!AICommon.IsTriggerTarget(actAttacker, gethit, m_monsterProperty.triggerTarget))
            {
                return;
            }
            // This is a reference comparison. Since the message reports every damaged actor, only
            // a hit on the cached self actor sets the flag.
            if (GetSelfAcotr == gethit && GetBB != null)
            {
                m_blackBoard.SetData((int)(EnumBlackBoard.eIsGetHit),1);
            }
        }      

    }
}
