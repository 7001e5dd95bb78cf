/*
 * Resolves the blackboard's current target and returns Failure only when the lookup finds no
 * actor. A resolved actor returns Success whether or not it is a hero.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("AIIsTragetPlayer")]
    public class AIIsTragetPlayer : AIConditionalBase
    {
        public string BB_Player;

        public override TaskStatus OnUpdate()
        {
            ulong targetActorId = m_blackBoard.GetULong((uint)BBKeys.TargetID, 0);
            // TargetID 0 or an unknown ID makes this null, the only path to Failure.
            IActor targetActor = LevelActorMgr.Instance.GetActor(targetActorId);
            if (targetActor == null)
                return TaskStatus.Failure;

            if(targetActor.IsHero)
                return TaskStatus.Success;

            return TaskStatus.Success;
        }
    }
}
