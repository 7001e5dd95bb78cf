/*
 * Asks the Lua side to show a monster speech. The MSG_MONSTER_SPEECH command carries this actor
 * and the first integer of the blackboard list named by paramListBBName.
 */
using Framework;
using NS_Actor;
using NS_AI;
using System;
using System.Collections.Generic;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskDescription("AIShowMonsterSpeak")]
    [TaskCategory("CustomTask")]
    public class AIShowMonsterSpeak : AIActionBase
    {
        public SharedString paramListBBName;
        public override void OnAwake()
        {
            base.OnAwake();
        }

        public override TaskStatus OnUpdate()
        {
            // Fails when no list name is set, or when the list is empty.
            if (paramListBBName == null || paramListBBName.Value == null)
                return TaskStatus.Failure;
            List<int> param = m_blackBoard.GetEnumerable(paramListBBName.Value) as List<int>;
            if (param.Count < 1)
                return TaskStatus.Failure;
            // Returns Success right after dispatch, whatever the Lua side does with the command.
            LuaNotifier.Instance.dispatchCmd<IActor, int>("MSG_MONSTER_SPEECH", m_self, param[0]);
            return TaskStatus.Success;
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
        }
    }
}
