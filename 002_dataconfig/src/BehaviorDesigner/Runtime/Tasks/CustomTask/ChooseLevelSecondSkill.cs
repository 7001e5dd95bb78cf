/*
 * Picks one of three configured follow-up skills once a first skill has been cast, and publishes
 * it to the behavior tree. OnAwake caches the owner's blackboard, actor and monster config.
 * OnUpdate fails unless the config is valid and bCastFirstSkill is set, then tries skills 1, 2 and
 * 3 in that order through CanFireSkill, which checks cooldown, HP thresholds and the distance
 * stored on the blackboard under BB_ValueSave. On success it clears bCastFirstSkill, writes the
 * skill ID and action time to the shared variables, and stores the skill's maximum attack distance
 * under BB_rangeVariable.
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
    [TaskDescription("ChooseLevelSecondSkill")]
    public class ChooseLevelSecondSkill : Action
    {
        public SharedInt skillIDVariable;
        public SharedFloat frequenceVariable;
        public SharedBool bCastFirstSkill;
        public SharedInt secondSkillID1;
        public SharedInt secondSkillID2;
        public SharedInt secondSkillID3;
        public string BB_rangeVariable;
        public string BB_ValueSave;

        private IActor m_self;
        private BlackBoard BB;
        /// <summary>
        /// Starts as the dummy property so that OnUpdate can call Invalid() even when OnAwake found
        /// no actor.
        /// </summary>
        private MonsterProperty monsterAttr = MonsterProperty.DummyObj;

        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            if (m_self != null)
            {
                // Looked up only when an actor exists; otherwise monsterAttr stays the dummy and
                // OnUpdate fails on every tick.
                monsterAttr = Framework.GameKernel.Get<IDataCenter>().GetDataType<IResBinData>().GetMonsterAttrByID((int)m_self.GetConfigID());
            }
        }
        
        /// <summary>
        /// Returns false while the skill is cooling down. An empty actorHPPercent list means there
        /// is no HP condition. Otherwise HP passes when the current HP percentage is at or below
        /// any listed value; for example, 30% HP against [50, 20] passes on 50.
        /// </summary>
        private bool CanFireSkill(SkillInfo skillInfo)
        {
            if (skillInfo.IsInCD())
            {
                return false;
            }

            bool hpOK = skillInfo.m_xlsData.actorHPPercent.Count == 0;
            long hpCur = m_self.GetActorData().Hp;
            long hpMax = m_self.GetActorData().MaxHp;
            float hpRate = (float)hpCur / hpMax;
            for (int i = 0; i < skillInfo.m_xlsData.actorHPPercent.Count; i++)
            {
                if (hpRate * 100 <= skillInfo.m_xlsData.actorHPPercent[i])
                {
                    hpOK = true;
                    break;
                }
            }
            if (!hpOK)
            {
                return false;
            }

            // When nothing is stored the default is -1 and the range check is skipped; a stored
            // distance must lie within nearestDistance..farestDistance, both ends inclusive.
            float distance = BB.GetFloat(BB_ValueSave, -1f);
            if (distance != -1f)
            {
                float curDistance = (float)distance;
                if (skillInfo.m_xlsData.nearestDistance > curDistance || skillInfo.m_xlsData.farestDistance < curDistance)
                {
                    return false;
                }
            }
            return true;
        }

        public override TaskStatus OnUpdate()
        {
            // bCastFirstSkill acts as a gate: it is cleared on success, so another pick waits
            // until something sets it again.
            if (monsterAttr.Invalid() || !bCastFirstSkill.Value)
            {
                return TaskStatus.Failure;
            }

            SkillInfo skillInfo1 = m_self.skillCtrl.GetSkillInCtrlByID((uint)secondSkillID1.Value);
            SkillInfo skillInfo2 = m_self.skillCtrl.GetSkillInCtrlByID((uint)secondSkillID2.Value);
            SkillInfo skillInfo3 = m_self.skillCtrl.GetSkillInCtrlByID((uint)secondSkillID3.Value);
            // If any one of the three IDs is missing from the actor's skill controller, the whole
            // task fails, even when another skill could be cast; the error is logged only outside
            // release builds.
            if (skillInfo1 == null)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debug.LogError("monsterAttr.skilllist[i], skill is not exist:" + secondSkillID1.Value + ", monsterID:" + m_self.GetConfigID());
                }
                return TaskStatus.Failure;
            }
            if (skillInfo2 == null)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debug.LogError("monsterAttr.skilllist[i], skill is not exist:" + secondSkillID2.Value+ ", monsterID:" + m_self.GetConfigID());
                }
                return TaskStatus.Failure;
            }
            if (skillInfo3 == null)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debug.LogError("monsterAttr.skilllist[i], skill is not exist:" + secondSkillID3.Value + ", monsterID:" + m_self.GetConfigID());
                }
                return TaskStatus.Failure;
            }
            int index = 0;
            SkillInfo realSkill = null;
            // Priority order: the first skill that passes CanFireSkill wins and later ones are not
            // checked.
            if (CanFireSkill(skillInfo1))
            {
                index = secondSkillID1.Value;
                realSkill = skillInfo1;
            }
            else
            {
                if (CanFireSkill(skillInfo2))
                {
                    index = secondSkillID2.Value;
                    realSkill = skillInfo2;
                }
                else
                {
                    // Skill 3 is taken only if it passes the same checks.
                    if (CanFireSkill(skillInfo3))
                    {
                        index = secondSkillID3.Value;
                        realSkill = skillInfo3;
                    }
                }
            }
            if (realSkill == null)
            {
                return TaskStatus.Failure;
            }
            bCastFirstSkill.Value = false;
            skillIDVariable.Value = index;
            // nActionTime is divided by 1000; for example, 1500 becomes 1.5.
            frequenceVariable.Value = realSkill.m_xlsData.nActionTime / 1000f;

            float XX = 1f;
            if (realSkill != null)
            {
                XX = realSkill.GetMaxAttackDistance();
            }
            // The maximum attack distance is written as it is, without the clamp at zero that the
            // other choosers apply.
            BB.SetFloat(BB_rangeVariable, XX);
            return TaskStatus.Success;
        }
    }
}
