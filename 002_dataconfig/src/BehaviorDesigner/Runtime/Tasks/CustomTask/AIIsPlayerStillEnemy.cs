/*
 * Reports whether the blackboard's current target has stopped being an enemy of this actor. It
 * resolves TargetID through LevelActorMgr and asks IsEnemy. The result is Success when the target
 * is missing or no longer hostile, and Failure only while it is still an enemy.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("AIIsPlayerStillEnemy")]
    public class AIIsPlayerStillEnemy : AIConditionalBase
    {
        public string BB_Player;

        public override void OnAwake()
        {
            base.OnAwake();
        }

        public override TaskStatus OnUpdate()
        {
            ulong targetActorId = m_blackBoard.GetULong((uint)BBKeys.TargetID, 0);
            IActor targetActor = LevelActorMgr.Instance.GetActor(targetActorId);
            // A TargetID of 0 or an unknown id yields null here, which is treated as Success.
            if (targetActor != null)
            {
                if (!m_self.IsEnemy(targetActor))
                {
                    return TaskStatus.Success;
                }
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
