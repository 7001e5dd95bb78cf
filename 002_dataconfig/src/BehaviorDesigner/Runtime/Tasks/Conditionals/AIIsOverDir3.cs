/*
 * Behavior-tree condition that succeeds only while the owner's board marks it as fighting and the
 * shared Distance is at or beyond the pet-battle Distance3 threshold.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using BehaviorDesigner.Runtime;
using UnityEngine.AI;
using Framework;
using AnimationInstancing;
using dataconfig;
using NS_Actor;
using NS_AI;
using BehaviorDesigner.Runtime.Tasks.CustomTask;

namespace BehaviorDesigner.Runtime.Tasks.Conditionals
{
    [TaskCategory("ZendeLio"), TaskDescription("AIIsOverDir3")]
    public class AIIsOverDir3 : Conditional
    {
        /// <summary>
        /// Read from the pet-battle config in OnAwake and again each time the task is unpaused.
        /// </summary>
        private float m_MaxDistance;
        public SharedFloat Distance;
        public string SFightingState = "SFightingState";
        private BlackBoard m_blackBoard;

        public override void OnAwake()
        {
            base.OnAwake();
            this.m_blackBoard = BehaviorCacheMgr.GetBB(base.Owner);
            this.InitData();
        }

        public override TaskStatus OnUpdate()
        {
            // Requires the board that InitBB created. An unset fighting key reads as false, so the
            // task fails until a fight state is written. The comparison is inclusive: 8 against 8
            // passes.
            if (m_blackBoard.GetBool(SFightingState) && Distance.Value >= this.m_MaxDistance)
            {
                return TaskStatus.Success;
            }

            return TaskStatus.Failure;
        }

        public override void OnPause(bool paused)
        {
            if (!paused)
            {
                this.InitData();
            }
        }

        private void InitData()
        {
            Petbattle petBattle = Framework.GameKernel.GetAIBeastSystem().GetPetBattle();
            this.m_MaxDistance = petBattle.Distance3;
        }
    }
}
