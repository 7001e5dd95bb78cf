/*
 * Sends MSG_SCENARIO_AI_TRIGGER to Lua with this monster's id, the HP trigger type and the first
 * integer of the blackboard list named by paramListBBName.
 */
using BehaviorDesigner.Runtime;
using Framework;
using NS_Actor;
using NS_AI;
using System;
using System.Collections.Generic;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskDescription("AITryStartOneScenario")]
    [TaskCategory("CustomTask")]
    public class AITryStartOneScenario : AIActionBase
    {
        public SharedString paramListBBName;
  
        public override TaskStatus OnUpdate()
        {
            // Fails when the list name is missing, or when the list is empty.
            if (paramListBBName == null || paramListBBName.Value == null)
                return TaskStatus.Failure;
            List<int> param = m_blackBoard.GetEnumerable(paramListBBName.Value) as List<int>;
            if (param.Count < 1)
                return TaskStatus.Failure;
            
            // The trigger type is always HP, and only the list's first value is sent.
            LuaNotifier.Instance.dispatchCmd<uint, uint, int>("MSG_SCENARIO_AI_TRIGGER", m_monsterProperty.id, (uint)Scenario.AI2SCENARIO_TRIGGER_TYPE.HP, param[0]);
            
            return TaskStatus.Success;
        }
    }
}
