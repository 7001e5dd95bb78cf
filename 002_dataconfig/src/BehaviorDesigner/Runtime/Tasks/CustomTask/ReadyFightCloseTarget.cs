/*
 * Detects the moment the blackboard fighting flag turns on: the task succeeds only on an update
 * where the flag is true and was false on the previous update. The previous value is kept on the
 * blackboard under SLastFightState.
 */
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("ZendeLio")]
    [TaskDescription("attack")]
    public class ReadyFightCloseTarget : Action
    {
        float m_selfRadius;
        NS_Actor.IActor m_self;
        BlackBoard BB;
        public string SFightingState = "SFightingState";
        public string SLastFightState = "SLastFightState";

        bool lastFightState;
        bool hadInit;

        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);

            if (m_self != null)
            {
                m_selfRadius = m_self.GetActorData().Radius;
            }

            // Forces the first update after awake to only record the current state.
            hadInit = false;
        }

        public override TaskStatus OnUpdate()
        {
            bool fightState = BB.GetBool(SFightingState, false);

            if (!hadInit)
            {
                hadInit = true;
                lastFightState = fightState;
                BB.SetBool(SLastFightState, lastFightState);
                // The first update never succeeds, even if fighting has already started.
                return TaskStatus.Failure;
            }
            else
            {
                // Reads the previous value before overwriting it with the current one.
                lastFightState = BB.GetBool(SLastFightState, false);
                BB.SetBool(SLastFightState, fightState);
            }

            if (fightState && !lastFightState)
            {
                return TaskStatus.Success;
            }
            else
            {
                return TaskStatus.Failure;
            }
        }

    }
}
