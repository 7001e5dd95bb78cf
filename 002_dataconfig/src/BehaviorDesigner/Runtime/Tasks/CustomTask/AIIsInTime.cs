/*
 * Periodic gate that succeeds while fewer than waitTime seconds have passed since the last expiry.
 * Once they have, it fails for one update and restarts the window. Example: waitTime 2 and
 * lastTime 10 succeed until Time.time passes 12. At 12.1 it fails and lastTime becomes 12.1.
 */
using UnityEngine;
using LuaInterface;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using NS_Actor;
using cs;
using NS_DataCenter;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("is in time")]
    public class AIIsInTime : AIConditionalBase
    {
        public SharedFloat waitTime = 0f;

        private float waitDuration;
        private float lastTime;

        public override void OnStart()
        {
            base.OnStart();
            // The duration is captured on each start, so changes to the shared value apply only
            // when the task restarts.
            waitDuration = waitTime.Value;
        }

        public override TaskStatus OnUpdate()
        {
            if (lastTime + waitDuration < Time.time)
            {
                lastTime = Time.time;
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
        }
    }
}
