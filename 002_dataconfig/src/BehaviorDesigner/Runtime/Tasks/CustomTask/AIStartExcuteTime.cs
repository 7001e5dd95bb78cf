/*
 * Records the current game time in whole milliseconds under START_TIME, for example a Time.time of
 * 12.3456 stores 12345. It succeeds even when the owner has no blackboard.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskDescription("AI start excute time")]
    [TaskCategory("CustomTask")]
    public class AIStartExcuteTime : Action
    {
        public override TaskStatus OnUpdate()
        {
            var bb = BehaviorCacheMgr.GetBB(Owner);
            if (bb != null)
            {
                bb.SetData(BattleValueType.START_TIME, (long)(Time.time*1000));
            }
            return TaskStatus.Success;
        }
    }

}
