/*
 * Behavior-tree condition that succeeds only while the owner's board says it is not fighting and
 * the shared Distance has reached the pet-battle Distance2 threshold.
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
    [TaskCategory("ZendeLio"), TaskDescription("AIIsOverDir2")]
    public class AIIsOverDir2 : Conditional
    {
        /// <summary>
        /// The threshold is loaded in OnAwake and reloaded when the task resumes from a pause, so a
        /// changed pet-battle config is picked up after unpausing.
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
            // The board comes from BehaviorCacheMgr.GetBB, so InitBB must have run for the owner
            // before OnAwake. An unset fighting key reads as false. The comparison is inclusive:
            // Distance 5 against threshold 5 succeeds.
            if ((!m_blackBoard.GetBool(SFightingState) && Distance.Value >= this.m_MaxDistance))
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
            this.m_MaxDistance = petBattle.Distance2;
        }
    }
}
