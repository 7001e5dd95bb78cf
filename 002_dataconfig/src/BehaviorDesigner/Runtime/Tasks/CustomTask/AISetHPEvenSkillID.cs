/*
 * Copies the first integer from the blackboard list named by paramListBBName into HP_EVEN_SKILL_ID
 * and succeeds. An empty list gives Failure.
 */
using Framework;
using NS_Actor;
using System;
using System.Collections.Generic;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskDescription("AISetHPEvenSkillID")]
    [TaskCategory("CustomTask")]
    public class AISetHPEvenSkillID : AIActionBase
    {
        public SharedString paramListBBName;
        public override void OnAwake()
        {
            base.OnAwake();
        }

        public override TaskStatus OnUpdate()
        {
            List<int> param = m_blackBoard.GetEnumerable(paramListBBName.Value) as List<int>;
            if (param.Count < 1)
                return TaskStatus.Failure;


            // Only index 0 is used; any further entries in the list are ignored.
            m_blackBoard.SetData(BattleValueType.HP_EVEN_SKILL_ID, param[0]);

            return TaskStatus.Success;
        }
    }
}
