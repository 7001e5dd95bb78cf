/*
 * Chooses the nearest enemy monster within the guard radius by delegating to
 * AICommon.SelectNearestEnemyMonsterInRange. On success it writes the target's ID, its radius and
 * the selected flag to the blackboard; on failure it clears the flag. The blackboard, the actor
 * itself and the follow actor are cached in OnAwake, which must run before OnUpdate.
 */
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using NS_AI;
using UnityEngine;
using UnityEngine.AI;
namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("fen shen player(weapon type is jian) guard monster")]
    public class AIFenShenJianGuardMonsterPVE : Action
    {
        /// <summary>
        /// Blackboard key for the guard radius. A missing key gives a radius of 0.
        /// </summary>
        public string BB_GuardRadiu;

        private IActor m_self;
        private BlackBoard BB;

        private NavMeshAgent m_navAgent;
        private IActor m_followActor;

        private float m_maxGuradDist;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
            m_followActor = BehaviorCacheMgr.GetFollowActor(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            // Cleared on every tick before the selection runs.
            BB.SetBool(BlackBoard.KEY_IN_WEAPON_GUARD_LOSE_ALL_TARGET, false);
            IActor _monster = SelectNearestEnemy();
            // The target is published only when CommonFilter returns false.
            if (!AICommon.CommonFilter(_monster))
            {
                BB.SetULong(BlackBoard.KEY_SELECT_TARGET_ENMEY, _monster.GetID());
                BB.SetFloat(BlackBoard.KEY_SELECT_TARGET_RADIO, _monster.GetActorData().Radius);
                BB.SetBool(BlackBoard.KEY_IS_SELECT_TARGET, true);
                return TaskStatus.SUCCESS;
            }

            BB.SetBool(BlackBoard.KEY_IS_SELECT_TARGET, false);
            return TaskStatus.FAILURE;
        }

        IActor SelectNearestEnemy()
        {
            // Read on every call, so radius changes made by other nodes apply immediately.
            m_maxGuradDist = BB.GetFloat(BB_GuardRadiu, 0);
            
            // The search is centred on the follow actor unless there is none or KEY_IS_WEAPON_PVE
            // is set; then it is centred on this actor. The owner's transform position,
            // m_self.IsEnemy and AICommon.IsAutoPlayWithoutMonster are passed through in both
            // cases.
            if (m_followActor != null && !BB.GetBool(BlackBoard.KEY_IS_WEAPON_PVE))
            {
                return AICommon.SelectNearestEnemyMonsterInRange(m_followActor.transForm.position,  m_maxGuradDist,
                    transform.position, m_self.IsEnemy,AICommon.IsAutoPlayWithoutMonster);
            }

            return AICommon.SelectNearestEnemyMonsterInRange(m_self.transForm.position, m_maxGuradDist,
                transform.position,m_self.IsEnemy,AICommon.IsAutoPlayWithoutMonster);
        }
    }
}
