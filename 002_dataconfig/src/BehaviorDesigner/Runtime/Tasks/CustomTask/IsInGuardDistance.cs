/*
 * Succeeds while the distance stored under BB_Distance is at or below the radius under
 * BB_GuardRadiu. A missing distance also succeeds, and a missing radius defaults to 1.
 */
using UnityEngine;
using LuaInterface;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("Is OutoffGuard Distance")]
    public class IsInGuardDistance : Conditional
    {
        //检测的基础范围
        public string BB_GuardRadiu;
        public string BB_Distance;
        private BlackBoard BB;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
        }
        public override TaskStatus OnUpdate()
        {
            float distance = BB.GetFloat(BB_Distance, -1);
            if (distance == -1)
            {
                return TaskStatus.Success;
            }
            float guardRadiu = BB.GetFloat(BB_GuardRadiu, 1);
            // Example: distance 4 with radius 5 succeeds, while 6 fails.
            if (distance > guardRadiu)
            {
                return TaskStatus.Failure;
            }
            else
            {
                return TaskStatus.Success;
            }
        }
    }
}
