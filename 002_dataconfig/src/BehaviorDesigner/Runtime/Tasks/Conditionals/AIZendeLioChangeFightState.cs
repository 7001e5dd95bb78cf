/*
 * Each update writes FightState into the owner board's bool under SFightingState and then
 * succeeds. Writing false also zeroes ulong slot 20 and asks the beast system to drop the follow
 * target's cached entry. Pausing forces the state to false without calling the beast system, and
 * resuming re-reads the follow target from the board.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using Framework;
using NS_Actor;
using NS_AI;
using UnityEngine;
using UnityEngine.AI;
using TaskStatus = BehaviorDesigner.Runtime.Tasks.TaskStatus;
using BehaviorDesigner.Runtime.Tasks.CustomTask;

namespace BehaviorDesigner.Runtime.Tasks.Conditionals
{
    [TaskCategory("ZendeLio")]
    [TaskDescription("AIZendeLioChangeFightState")]
    public class AIZendeLioChangeFightState : AIActionBase
    {
        public string SFollowTarget = "FollowTarget";
        public string SFightingState = "SFightingState";
        public bool FightState = false;
        /// <summary>
        /// Captured in OnAwake and again on resume, so a board change to the follow target is seen
        /// only at those points.
        /// </summary>
        private IActor m_FollowActor;

        public override void OnAwake()
        {
            base.OnAwake();
            InitData();
        }

        public override void OnPause(bool paused)
        {
            if (paused)
            {
                SetBeastState(false, true);
            }
            else
            {
                InitData();
            }
        }

        public override TaskStatus OnUpdate()
        {
            SetBeastState(FightState, false);
            return TaskStatus.Success;
        }

        private void InitData()
        {
            // The follow target has to be stored under SFollowTarget before an update with
            // FightState false, because that path reads its ID.
            m_FollowActor = (IActor)m_blackBoard.GetValue(SFollowTarget);
        }

        private void SetBeastState(bool state, bool isUnInit)
        {
            if (state == false)
            {
                // Zeroes the same ulong slot that BeastTargetIsAlive reads as its target ID.
                this.m_blackBoard.SetULong(20u, 0UL);
                // The pause path passes true here, so only a normal update calls
                // RemoveCacheTarget.
                if (!isUnInit)
                {
                    Framework.GameKernel.GetAIBeastSystem().RemoveCacheTarget(this.m_FollowActor.GetID());
                }
            }
            // The fight flag is written in every case, after any clearing, and is then visible to
            // the AIIsOverDir conditions.
            this.m_blackBoard.SetBool(SFightingState, state);
        }
    }
}
