/*
 * Decides whether this monster's one-time opening skill, firstSkillID, can be cast now. If so, it
 * publishes the skill id, its action time in seconds and its maximum attack distance, and sets
 * bCastFirstSkill. The monster's config is loaded in OnAwake. A missing skill, a cooldown or a
 * stored distance outside the skill's limits ends the task with Failure.
 */
using NS_Actor;
using NS_AI;
using NS_DataCenter;
using BehaviorDesigner.Runtime;
using dataconfig;
using Framework;
using UnityEngine;
using NS_SkillSys;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskDescription("ChooseLevelFirstSkill. file Name:ChooseLevelOneFirstSkill.")]
    [TaskCategory("CustomTask")]
    public class ChooseLevelFirstSkill : Action
    {
        public SharedInt skillIDVariable;
        public SharedInt firstSkillID;
        public SharedFloat frequenceVariable;
        public string BB_rangeVariable;
        public string BB_ValueSave;
        public SharedBool bCastFirstSkill;//一次技的施放控制

        /// <summary>
        /// Stays DummyObj when the owner has no actor. OnUpdate returns Failure whenever Invalid()
        /// reports true.
        /// </summary>
        private dataconfig.MonsterProperty monsterAttr = dataconfig.MonsterProperty.DummyObj;
        private IActor m_self;
        BlackBoard BB;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            if (m_self != null)
            {
                monsterAttr = GameKernel.Get<IDataCenter>().GetDataType<IResBinData>().GetMonsterAttrByID((int)(m_self.GetConfigID()));
            }
        }

        private bool CanFireSkill(NS_SkillSys.SkillInfo skillInfo)
        {
            if (skillInfo.IsInCD())
                return false;
            // −1 means no distance is stored, and then only the cooldown is checked. Example: with
            // limits 2 to 6, a stored distance of 7 blocks the skill.
            float location = BB.GetFloat(BB_ValueSave, -1);
            if (location != -1)
            {
                float distance = (float)location;
                if (skillInfo.m_xlsData.nearestDistance > distance || skillInfo.m_xlsData.farestDistance < distance)
                    return false;
            }

            return true;
        }

        public override TaskStatus OnUpdate()
        {
            if (monsterAttr.Invalid())
                return TaskStatus.Failure;

            SkillInfo skillInfo = m_self.skillCtrl.GetSkillInCtrlByID((uint)firstSkillID.Value);
            if(skillInfo == null)
            {
                // The missing-skill error is logged only in non-release builds; Failure is
                // returned either way.
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debug.LogError("monsterAttr.skilllist[i], skill is not exist:" + firstSkillID.Value + ", monsterID:" + m_self.GetConfigID());
                }
                return TaskStatus.Failure;
            }
            if(CanFireSkill(skillInfo))
            {
                skillIDVariable.Value = firstSkillID.Value;

                // nActionTime is in milliseconds, so 1500 becomes 1.5.
                frequenceVariable.SetValue((float)skillInfo.m_xlsData.nActionTime/1000);

                float skillRange = 1.0f;
                if (skillInfo != null)
                    skillRange = skillInfo.GetMaxAttackDistance();
                // The skill's maximum attack distance is stored under the key named by
                // BB_rangeVariable.
                BB.SetFloat(BB_rangeVariable, skillRange);
                bCastFirstSkill.SetValue(true);
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
           
        }
    }
}
