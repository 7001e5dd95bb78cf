/*
 * Finds the nearest enemy of the kind chosen by TargetType around the AI, with no distance limit.
 * When that enemy is alive, its id is stored under HIT_ID and the task succeeds. It fails when
 * nothing is found, when the found actor is not alive, or when TargetType matches no case, and in
 * those cases HIT_ID is left unchanged.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using NS_Actor;
using NS_AI;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskDescription("AISelectNearestEnemyInRange")]
    [TaskCategory("CustomTask")]
    public class AISelectNearestTargetInRange : AIActionBase
    {
        /// <summary>
        /// Selects which AICommon query runs. Any value outside the four handled cases always gives
        /// Failure.
        /// </summary>
        public EnumScopeTargetType TargetType;

        private IActor self;
        private BlackBoard BB;

        public override void OnAwake()
        {
            base.OnAwake();
            self = null;
            BB = BehaviorCacheMgr.GetBB(Owner);
            self = BehaviorCacheMgr.GetSelfActor(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            IActor target = null;

            switch (TargetType)
            {
                case EnumScopeTargetType.eEnemyMonsterInRange:
                    // float.MaxValue as the range means distance never excludes a candidate.
                    // self.IsEnemy is passed as the filter that decides who counts as an enemy.
                    target = AICommon.SelectNearestEnemyMonsterInRange(self.transForm.position, float.MaxValue, self.transForm.position, self.IsEnemy);
                    break;
                case EnumScopeTargetType.eEnemyMonsterInSector:
                    // Unlike the other queries, the sector query takes 180 where the others take
                    // the AI's position.
                    target = AICommon.SelectNearestEnemyMonsterInSector(self.transForm.position, float.MaxValue, 180, self.IsEnemy);
                    break;
                case EnumScopeTargetType.eEnemyPlayerInRange:
                    target = AICommon.SelectNearestEnemyPlayerInRange(self.transForm.position, float.MaxValue, self.transForm.position, self.IsEnemy);
                    break;
                case EnumScopeTargetType.eEnemyInRange:
                    target = AICommon.SelectNearestEnemyInRange(self.transForm.position, float.MaxValue, self.transForm.position, self.IsEnemy);
                    break;
                default:
                    break;
            }
            if (target != null)
            {
                if (target.IsAlive())
                {
                    BB.SetULong(BattleValueType.HIT_ID, target.GetID());
                    return TaskStatus.Success;
                }

            }
            return TaskStatus.Failure;
        }
    }
}
