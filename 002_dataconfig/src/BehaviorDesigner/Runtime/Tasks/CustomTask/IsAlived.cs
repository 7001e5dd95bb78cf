/*
 * Succeeds while the captured target actor exists and reports IsAlive, and fails otherwise. The
 * target is resolved from the blackboard's TargetID only when none is held. Once captured it
 * persists across restarts until the next OnAwake.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("is alived")]
    public class IsAlived : Conditional
    {
        public string BB_Player;
        private IActor m_target;
        private BlackBoard BB;

        public override void OnAwake()
        {
            base.OnAwake();
            // Clearing here is the only reset, so a new TargetID set later is not picked up while
            // a target is still held.
            m_target = null;
            BB = BehaviorCacheMgr.GetBB(Owner);
        }

        public override void OnStart()
        {
            base.OnStart();
            // Lookup happens only when no target is held; if it returns null, the next OnStart
            // tries again.
            if (m_target == null)
            {
                ulong targetActorId = BB.GetULong((uint)BBKeys.TargetID, 0);
                m_target = LevelActorMgr.Instance.GetActor(targetActorId);
            }
        }

        public override TaskStatus OnUpdate()
        {
            if (m_target != null && m_target.IsAlive())
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }
    }
}
