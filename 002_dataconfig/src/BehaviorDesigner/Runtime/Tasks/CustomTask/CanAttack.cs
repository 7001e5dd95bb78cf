/*
 * Succeeds when the owner actor's state controller reports it can attack; the actor is resolved
 * once in OnAwake and used directly each tick.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("check if can attack")]
    public class CanAttack : Conditional
    {
        private IActor m_self;

        public override void OnAwake()
        {
            base.OnAwake();
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            if (m_self.actorStateCtrl.IsCanAttack())
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }
    }
}
