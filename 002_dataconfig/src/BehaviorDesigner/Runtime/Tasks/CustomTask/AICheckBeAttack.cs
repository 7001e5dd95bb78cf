/*
 * Succeeds exactly while the owner's blackboard holds true under BB_IsBeAttack; the flag is only
 * read here and never cleared by this task.
 */
using UnityEngine;
using LuaInterface;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using NS_Actor;
using Framework;
using dataconfig;
using cs;
using NS_DataCenter;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("AICheckBeAttack")]
    public class AICheckBeAttack : AIConditionalBase
    {
        public override TaskStatus OnUpdate()
        {
            if (m_blackBoard.GetBool(BlackBoard.BB_IsBeAttack))
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }
    }
}
