/*
 * Copies a fixed skill ID and frequency from the value inputs into the shared output variables,
 * then stores that skill's maximum attack distance on the blackboard under BB_rangeVariable. If
 * the actor has no such skill, a range of 1 is stored instead; the task always succeeds.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using System;
using UnityEngine;
using NS_SkillSys;
using NS_Actor;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("ChooseSkill")]
    public class ChooseSkill : Action
    {
        public SharedInt skillIDVariable;
        public SharedInt skillIDValue;
        public SharedFloat frequenceVariable;
        public SharedFloat frequenceValue;
        public string BB_rangeVariable;

        private IActor m_self;
        private BlackBoard BB;


        public override void OnAwake()
        {
            base.OnAwake();

            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            skillIDVariable.Value = skillIDValue.Value;
            frequenceVariable.Value = frequenceValue.Value;
            // The lookup uses the ID just copied, so skillIDVariable and the stored range describe
            // the same skill.
            SkillInfo realSkill = m_self.skillCtrl.GetSkillInCtrlByID((uint)skillIDVariable.Value);
            float XX = 1f;
            if(realSkill != null)
            {
                XX = realSkill.GetMaxAttackDistance();
            }
            BB.SetFloat(BB_rangeVariable, XX);
            return TaskStatus.Success;
        }
    }
}
