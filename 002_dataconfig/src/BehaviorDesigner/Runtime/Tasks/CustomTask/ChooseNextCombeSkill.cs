/*
 * Advances a monster's combo through its configured comboSkills list, using the blackboard value
 * under key 14u as the current position. A value of -1 means no combo is running and the task
 * fails. Otherwise the next skill ID is published, along with its action time, an attack interval
 * with up to one second of random jitter, and its attack range. After the last combo skill the
 * stored position is reset to -1, so the combo ends.
 */
using System;
using UnityEngine;
using dataconfig;
using NS_DataCenter;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_SkillSys;
using NS_Actor;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("check AIIsComboState")]
    public class ChooseNextCombeSkill : Action
    {
        public SharedInt skillIDVariable;
        public SharedFloat frequenceVariable;
        public SharedFloat intervalVariable;
        public string BB_rangeVariable;
        public string BB_rangeMin;

        private IActor m_self;
        private BlackBoard m_blackBoard;

        //Monster accessory
        private MonsterProperty m_monsterProperty = MonsterProperty.DummyObj;

        public override void OnAwake()
        {
            base.OnAwake();
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            if (m_self != null)
            {
                m_monsterProperty = Framework.GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID((int)m_self.GetConfigID());
            }
            m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            // ChooseSkillByConfig writes 0 here when it starts a combo, so the first call here
            // selects comboSkills[1].
            long index = m_blackBoard.GetData(14u, -1);
            if (index == -1 || m_monsterProperty.Invalid())
            {
                return TaskStatus.Failure;
            }
            index++;
            // When index runs past the end of the list nothing is written, but the task still
            // returns Success.
            if (index < m_monsterProperty.comboSkills.Count)
            {
                skillIDVariable.Value = (int)m_monsterProperty.comboSkills[(int)index];
                SkillInfo realSkill = m_self.skillCtrl.GetSkillInCtrlByID((uint)skillIDVariable.Value);
                if (realSkill == null)
                {
                    // reset combo
                    m_blackBoard.SetData(14u, -1);
                    return TaskStatus.Failure;
                }
                // The last combo step uses the full action time; for example, with 3 combo skills,
                // index 2 selects the last one and -1 is stored.
                if (index == m_monsterProperty.comboSkills.Count - 1)
                {
                    frequenceVariable.Value = realSkill.m_xlsData.nActionTime / 1000f;
                    // reset combo
                    index = -1;
                }
                else
                {
                    float changeTime = realSkill.GetChangeTime();
                    // A zero change time falls back to 0.7; for example, nActionTime 1000 then
                    // gives 0.7 before the next step.
                    if (changeTime == 0)
                    {
                        changeTime = 0.7f;
                    }
                    frequenceVariable.Value = realSkill.m_xlsData.nActionTime / 1000f * changeTime;
                }
                m_blackBoard.SetData(14u, index);
                // Random.Range(0, 1000) with ints excludes 1000, so 0 to 0.999 is added to
                // attackInternal/1000.
                intervalVariable.Value = m_monsterProperty.attackInternal / 1000f + UnityEngine.Random.Range(0, 1000) / 1000f;

                m_blackBoard.SetFloat(BB_rangeVariable, Math.Max(0f, realSkill.GetMaxAttackDistance()));
                m_blackBoard.SetFloat(BB_rangeMin, Math.Max(0f, realSkill.GetMinAttackDistance()));
            }
            return TaskStatus.Success;
        }
    }
}
