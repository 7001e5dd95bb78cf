/*
 * Succeeds only when the blackboard's current target resolves to a Player whose PlayerData reports
 * IsInSafeArea. A missing target, a non-player target or absent player data all fail.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using NS_Player;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("AIIsTargetInSafeArea")]
    public class AIIsTargetInSafeArea : AIConditionalBase
    {
        public string BB_Player;

        public override TaskStatus OnUpdate()
        {
            ulong targetActorId = m_blackBoard.GetULong((uint)BBKeys.TargetID, 0);
            IActor targetActor = LevelActorMgr.Instance.GetActor(targetActorId);
            if(targetActor != null)
            {
                Player target = targetActor as Player;
                // Non-player actors fail immediately rather than falling through to the final
                // Failure.
                if(target == null)
                {
                    return TaskStatus.Failure;
                }
                PlayerData data = target.GetPlayerData() as PlayerData;
                // GetPlayerData is cast with as, so any other data type reads as null and the task
                // fails.
                if(data != null && data.IsInSafeArea)
                    return TaskStatus.Success;
            }

            return TaskStatus.Failure;
        }
    }
}
