/*
 * Behavior-tree condition that succeeds whenever the shared Distance is at least the pet-battle
 * Distance4 threshold, whatever the fight state.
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
    [TaskCategory("ZendeLio"), TaskDescription("AIIsOverDir4")]
    public class AIIsOverDir4 : Conditional
    {
        /// <summary>
        /// Loaded from the pet-battle config in OnAwake and refreshed on every resume from a pause.
        /// </summary>
        private float m_MaxDistance;
        private BlackBoard m_blackBoard;
        public SharedFloat Distance;

        public override void OnAwake()
        {
            base.OnAwake();
            this.m_blackBoard = BehaviorCacheMgr.GetBB(base.Owner);
            this.InitData();
        }

        public override TaskStatus OnUpdate()
        {
            // Inclusive comparison. With a threshold of 12, a Distance of 12 succeeds and 11.9
            // fails.
            if ((Distance.Value >= this.m_MaxDistance))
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
            this.m_MaxDistance = petBattle.Distance4;
        }

    }
}
