/*
 * Compares the skill recorded under CurSkillID on the blackboard with the actor's first normal
 * skill. The normal skill ID is looked up once in OnAwake through the actor's SkillInputCtrl. The
 * task fails when the two IDs match and succeeds for any other skill, including when no skill is
 * recorded.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_DataCenter;
using NS_SkillSys;
using NS_AI;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("AIIsSkillNeedCheckDistance:the first normal skill is Need Check Distance")]
    public class AIIsSkillNeedCheckDistance : AIConditionalBase
    {
        private SkillInputCtrl m_SkillInput;
        private uint m_normalSkillId;
        private int currntSkillId;

        public override void OnAwake()
        {
            base.OnAwake();
            // The cast assumes the actor's skill controller is a SkillInputCtrl; the first normal
            // skill ID is cached and not re-read if the skill set changes later.
            m_SkillInput = (SkillInputCtrl)m_self.skillCtrl;
            m_normalSkillId = m_SkillInput.GetNormalSkillIDByIndex(0);
        }
        public override TaskStatus OnUpdate()
        {
            currntSkillId = (int)m_blackBoard.GetULong((uint)BBKeys.CurSkillID, 0);
            // int and uint are both widened to long for the comparison, so a stored ID above int
            // range, truncated by the cast, would not match.
            if (currntSkillId == m_normalSkillId)
            {
                return TaskStatus.Failure;
            }
            return TaskStatus.Success;
            
        }

    }
}
