/*
 * Turns on collision triggering for this monster each time the task runs. It makes sure a
 * collision trigger component exists, enables it, and sets the skill collision detector to post
 * MONSTER_COLLISION_ENTER as its event. The blackboard eTriggerActor slot is reset to 0 on awake
 * and after every update, so a trigger actor from an earlier run is not carried over.
 * OnBehaviorComplete disables the collision control, and OnUpdate returns Success even when the
 * actor or property is missing.
 */
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using LuaInterface;
using NS_Actor;
using NS_Monster;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategoryAttribute("Monster")]
    [TaskDescriptionAttribute("monster trigger collision init setting")]
    public class AIMonsterCollisionEnable : Action
    {
        private bool m_Enable = false;
        private IActor m_self;
        private dataconfig.MonsterProperty m_monsterProperty = dataconfig.MonsterProperty.DummyObj;

        /// <summary>
        /// The owner's blackboard is fetched on every call; when there is none, nothing is written.
        /// </summary>
        void SetTriggerActor(int actorId)
        {
            BlackBoard BB = BehaviorCacheMgr.GetBB(this.Owner);
            if (BB != null)
            {
                BB.SetData((int)EnumBlackBoard.eTriggerActor, actorId);
            }
        }

        public override void OnAwake()
        {
            base.OnAwake();
            SetTriggerActor(0);
            m_self = null;
        }

        public override TaskStatus OnUpdate()
        {
            // Both values are read again on every update rather than cached.
            m_monsterProperty = BehaviorCacheMgr.GetMonsterProperty(this.Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(this.Owner);
            if (m_self != null && !m_monsterProperty.Invalid())
            {
                if (m_self.CollisionCtrl == null)
                {
                    m_self.AddComponent(BaseComponentFactory.New_CollisionTriggerComp());
                }

                m_Enable = true;

                m_self.CollisionCtrl.SetEnable(m_Enable);
                if (m_self.CollisionCtrl != null && m_self.CollisionCtrl.GetSkillCollisionDetector != null)
                {
                    // m_Enable was set to true just above, so the key stays
                    // MONSTER_COLLISION_ENTER and the detector posts that command.
                    uint key = (uint)(EnumCommand.MONSTER_COLLISION_ENTER);
                    if (!m_Enable)
                    {
                        key = 0;
                    }
                    m_self.CollisionCtrl.GetSkillCollisionDetector.EventValue = key;
                    m_self.CollisionCtrl.GetSkillCollisionDetector.BSendMessageEvent = true;
                }
            }


            SetTriggerActor(0);
            return TaskStatus.Success;
        }

        public override void OnBehaviorComplete()
        {
            if(m_self != null && m_self.CollisionCtrl != null)
            {
                m_self.CollisionCtrl.SetEnable(false);
            }
        }
    }
}
