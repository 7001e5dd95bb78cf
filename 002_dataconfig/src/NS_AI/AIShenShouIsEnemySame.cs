/*
 * Behavior tree condition that checks whether the actor under blackboard key 20 is a live enemy
 * still within the pet battle limits. On success it copies that actor's ID to key 42; otherwise it
 * writes 0 there, so later tasks never see a stale target.
 */
using UnityEngine;
using Framework;
using dataconfig;

using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using NS_Actor;
using NS_Beast;

namespace NS_AI
{
    [TaskCategory("Shenshou")]
    [TaskDescription("AIShenShouIsEnemySame")]
    public class AIShenShouIsEnemySame : BehaviorDesigner.Runtime.Tasks.CustomTask.AIConditionalBase
    {
        public SharedFloat m_FollowDistance;
        public string m_TargetDistance;

        private float m_GuardDistance;
        private float m_MaxFightDistance;

        public override void OnAwake()
        {
            base.OnAwake();
            Petbattle petbattle = GameKernel.GetAIBeastSystem().GetPetBattle();
            m_GuardDistance = petbattle.WarningRange;
            m_MaxFightDistance = petbattle.Distance3;
        }

        public override TaskStatus OnUpdate()
        {
            IActor targetActor = LevelActorMgr.Instance.GetActor(m_blackBoard.GetULong(20u));
            // When CommonFilter returns true the target is rejected before any enemy check runs.
            if (!AICommon.CommonFilter(targetActor) && IsEnemy(targetActor))
            {
                m_blackBoard.SetULong(42u, targetActor.GetID());
                return TaskStatus.Success;
            }
            m_blackBoard.SetULong(42u, 0);
            return TaskStatus.Failure;
        }

        bool IsEnemy(IActor target)
        {
            if (!m_self.IsEnemy(target) || target.IsDied())
                return false;

            // Both range limits come from pet battle config read once in OnAwake: the float named
            // by m_TargetDistance must not exceed WarningRange, and the follow distance must not
            // exceed Distance3.
            if (m_blackBoard.GetFloat(m_TargetDistance, -1) > m_GuardDistance)
                return false;

            if (m_FollowDistance.Value > m_MaxFightDistance)
                return false;

            return true;
        }
    }
}
