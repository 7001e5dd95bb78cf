/*
 * Writes open to the "DrawSkillRange" blackboard flag on every tick and always stays Running, so
 * the value is reasserted until the tree stops the task.
 */
using NS_Actor;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskDescription("AISetDarwSkillRange")]
    [TaskCategory("CustomTask")]
    public class AISetDarwSkillRange : Action
    {
        public bool open;
        private BlackBoard BB;

        public override void OnStart()
        {
            // Fetched in OnStart, so the blackboard is looked up again each time the task starts.
            BB = BehaviorCacheMgr.GetBB(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            BB.SetBool("DrawSkillRange", open);
            return TaskStatus.Running;
        }

    }
}
