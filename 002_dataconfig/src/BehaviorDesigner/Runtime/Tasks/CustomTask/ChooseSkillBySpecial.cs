/*
 * Picks the first castable skill from the monster's specialSkills list and publishes it for later
 * tree tasks. CheckSkillIsCanFire rejects missing or cooling skills, applies the skill's
 * actorHPPercent thresholds and checks the blackboard distance under BB_ValueSave against the
 * skill's clamped range. On a match OnUpdate writes the skill ID, its action time divided by 1000,
 * an attack interval, and the minimum and maximum range. If nothing matches, or the config is
 * invalid, it fails without writing anything.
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
    [TaskDescription("ChooseSkillBySpecial")]
    public class ChooseSkillBySpecial : Action
    {
        public SharedInt skillIDVariable;
        public SharedFloat frequenceVariable;
        public SharedFloat intervalVariable;
        public string BB_rangeVariable;
        public string BB_rangeMin;
        public string BB_ValueSave;
        /// <summary>
        /// When true, up to 0.999 of random delay is added to the interval.
        /// </summary>
        public bool isRandomAttackTime = true; 

        private IActor m_self;
        private BlackBoard BB;
        private MonsterProperty monsterAttr = MonsterProperty.DummyObj; 
        private string str;

        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            if (m_self != null)
            {
                monsterAttr = Framework.GameKernel.Get<IDataCenter>().GetDataType<IResBinData>().GetMonsterAttrByID((int)m_self.GetConfigID());
            }
        }

        private bool CheckSkillIsCanFire(SkillInfo skillInfo)
        {
            if (skillInfo == null || skillInfo.IsInCD())
            {
                return false;
            }
            long hpCur = m_self.GetActorData().Hp;
            long hpMax = m_self.GetActorData().MaxHp;

            float hpRate = (float)hpCur / hpMax;

            // An empty threshold list means any HP passes; otherwise HP must be at or below at
            // least one listed percentage.
            bool hpOK = skillInfo.m_xlsData.actorHPPercent.Count == 0;
            for (int i = 0; i < skillInfo.m_xlsData.actorHPPercent.Count; i++)
            {
                if (hpRate * 100 <= skillInfo.m_xlsData.actorHPPercent[i])
                {
                    hpOK = true;
                    break;
                }
            }

            if (hpOK == false)
            {
                return false;
            }
            float distance = BB.GetFloat(BB_ValueSave, -1f);
            // -1 means no distance was stored and skips the range test.
            if (distance != -1f)
            {
                float curDistance = (float)distance;
                if (Math.Max(0f, skillInfo.GetMinAttackDistance()) > curDistance || Math.Max(0f, skillInfo.GetMaxAttackDistance()) < curDistance)
                {
                    return false;
                }
            }
            return true;
        }

        public override TaskStatus OnUpdate()
        {
            if (monsterAttr.Invalid())
            {
                return TaskStatus.Failure;
            }
            // List order sets priority; the loop returns on the first match.
            for (int i = 0; i < monsterAttr.specialSkills.Count; i++)
            {
                uint skillID = monsterAttr.specialSkills[i];
                SkillInfo realSkill = m_self.skillCtrl.GetSkillInCtrlByID(skillID);
                if (CheckSkillIsCanFire(realSkill))
                {
                    skillIDVariable.Value = (int)skillID;
                    frequenceVariable.Value = realSkill.m_xlsData.nActionTime / 1000f;
                    if (isRandomAttackTime)
                    {
                        // For example, attackInternal 1500 gives 1.5 plus 0 to 0.999.
                        intervalVariable.Value = monsterAttr.attackInternal / 1000f + UnityEngine.Random.Range(0, 1000) / 1000f;
                    }
                    else
                    {
                        intervalVariable.Value = monsterAttr.attackInternal / 1000f;
                    }
                    float XX = 1f;
                    float min = 0f;
                    if (realSkill != null)
                    {
                        XX = Math.Max(0f, realSkill.GetMaxAttackDistance());
                        min = Math.Max(0f, realSkill.GetMinAttackDistance());
                    }
                    BB.SetFloat(BB_rangeVariable, XX);
                    BB.SetFloat(BB_rangeMin, min);
                    return TaskStatus.Success;
                }
            }
            return TaskStatus.Failure;
        }
    }
}
