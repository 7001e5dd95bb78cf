/*
 * Succeeds when the skill event type stored under BB_SkillEvenType, such as the one
 * AICheckSkillEven writes, equals the configured SkillEvenType, with both compared as ints.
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
    [TaskDescription("AICheckSkillEvenType")]
    public class AICheckSkillEvenType : AIConditionalBase
    {
        public NS_AI.EnumSkillEvenType SkillEvenType;

        public override TaskStatus OnUpdate()
        {
            if ((int)m_blackBoard.GetData(BlackBoard.BB_SkillEvenType) == (int)SkillEvenType)
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }
    }
}
