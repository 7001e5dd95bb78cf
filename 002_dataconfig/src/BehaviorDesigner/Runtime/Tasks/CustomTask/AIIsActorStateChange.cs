/*
 * Succeeds after the owner's actor reports a MSG_SKILL_STATE_CHANGE for m_needCheckState. The
 * handler subscribed in OnAwake latches a flag, and OnUpdate succeeds while it is set. The
 * subscription is removed in OnBehaviorComplete.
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
    [TaskCategory("CustomTask")]
    [TaskDescription("AIIsActorStateChange. ActorStateComp")]
    public class AIIsActorStateChange : AIConditionalBase
    {
        public EnumActorState m_needCheckState;

        private bool m_isChange;

        private int m_count;

        public override void OnAwake()
        {
            base.OnAwake();
            Messenger.AddListener<IActor, EnumActorState, bool>(MessageID.MSG_SKILL_STATE_CHANGE, this.OnSkillStateChange);
        }

        public override TaskStatus OnUpdate()
        {
            // The latch lasts two updates. The first raises the count to 1 and succeeds. The
            // second reaches 2, resets both fields and still succeeds. The third fails unless a
            // new message arrived.
            if (this.m_isChange)
            {
                ++this.m_count;
                if (this.m_count > 1)
                {
                    this.m_count = 0;
                    this.m_isChange = false;
                }
                return TaskStatus.Success;
            }
            else
            {
                return TaskStatus.Failure;
            }
        }

        public override void OnBehaviorComplete()
        {
            Messenger.RemoveListener<IActor, EnumActorState, bool>(MessageID.MSG_SKILL_STATE_CHANGE, this.OnSkillStateChange);
            base.OnBehaviorComplete();
        }

        private void OnSkillStateChange(IActor actor, EnumActorState actorState, bool bVal)
        {
            // Messages for other actors are ignored. bVal is not examined, so any message for this
            // state sets the latch.
            if (actor.GetID() == this.m_self.GetID())
            {
                if (actorState == this.m_needCheckState)
                {
                    this.m_isChange = true;
                }
            }
        }
    }
}
