/*
 * Succeeds when the HP event type stored under BB_HPEvenType, such as the one AICheckHPEven
 * writes, equals the configured HPEvenType, with both compared as ints.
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
    [TaskDescription("AICheckHPEvenType")]
    public class AICheckHPEvenType : AIConditionalBase
    {
        public NS_AI.EnumHPEvenType HPEvenType;

        public override TaskStatus OnUpdate()
        {
            if ((int)m_blackBoard.GetData(BlackBoard.BB_HPEvenType) ==(int) HPEvenType)
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }
    }
}
