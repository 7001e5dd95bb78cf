/*
 * Chooses a skill for this creature, preferring its own special skill list over the monster
 * config's ordinary skills. OnAwake loads both ID lists once. OnUpdate takes the first preferred
 * skill off cooldown, otherwise the last ordinary skill off cooldown, and writes its ID, action
 * time, a randomized attack interval and its range limits for later tasks. The task fails when no
 * listed skill is available. OnBehaviorComplete empties both lists, and only OnAwake fills them.
 */
using System.Linq;
using System.Collections.Generic;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Shenshou")]
    [TaskDescription("AIShenshouChooseSkill")]
    class AIShenshouChooseSkill : AIActionBase
    {
        /// <summary>
        /// 出招间隔
        /// </summary>
        public SharedFloat intervalVariable;

        /// <summary>
        /// 出招频率
        /// </summary>
        public SharedFloat frequenceVariable;

        /// <summary>
        /// 技能id
        /// </summary>
        public SharedInt skillIDVariable;

        /// <summary>
        /// 技能最远攻击范围
        /// </summary>
        public string BB_rangeVariable = null;

        /// <summary>
        /// 技能最近攻击范围
        /// </summary>
        public string BB_rangeMin = null;

        /// <summary>
        /// Preferred skill IDs, replaced at awake when the monster returns a non-empty special
        /// skill array.
        /// </summary>
        List<uint> m_skillList = new List<uint>();

        /// <summary>
        /// Ordinary skill IDs copied from the monster config at awake.
        /// </summary>
        List<uint> m_normalSkillList = new List<uint>();

        /// <summary>
        /// DummyObj keeps the config loop in OnAwake working when there is no self actor.
        /// </summary>
        dataconfig.MonsterProperty monsterAttr = dataconfig.MonsterProperty.DummyObj;

        public override void OnAwake()
        {
            base.OnAwake();
            m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);

            if (m_self != null)
            {
                monsterAttr = Framework.GameKernel.Get<NS_DataCenter.IDataCenter>().
                    GetDataType<NS_DataCenter.IResBinData>().
                    GetMonsterAttrByID((int)m_self.GetConfigID());
            }

            for (var i = 0; i < monsterAttr.skilllist.Count; i++)
            {
                m_normalSkillList.Add(monsterAttr.skilllist[i]);
            }

            // Casts the actor to Monster, which throws if it is another type; with no actor the
            // preferred list stays empty.
            uint[] skillID = m_self != null ? ((NS_Monster.Monster)m_self).GetShenshouSkill() : null;
            if (skillID != null && skillID.Length > 0)
            {
                m_skillList = skillID.ToList();
            }
        }

        public override TaskStatus OnUpdate()
        {
            NS_SkillSys.SkillInfo skillInfo = null;
            NS_SkillSys.SkillInfo selectSkillInfo = null;

            for (var i = 0; i < m_skillList.Count; i++)
            {
                skillInfo = m_self.skillCtrl.GetSkillInCtrlByID(m_skillList[i]);
                // Missing skills are logged outside release builds and skipped.
                if (skillInfo == null)
                {
                    if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        UnityEngine.Debug.LogError("monsterAttr.skilllist[i], skill is not exist:" + m_skillList[i] + ", monsterID:" + m_self.GetConfigID());
                    }
                    continue;
                }

                // Only cooldown is checked here, not execution state or cost; the first ready
                // preferred skill wins.
                if (!skillInfo.IsInCD())
                {
                    selectSkillInfo = skillInfo;
                    break;
                }
            }

            if (selectSkillInfo == null)
            {
                // This loop has no break, so the last ready ordinary skill is kept: with A, B and
                // C where A and C are ready, C is chosen.
                for (var i = 0; i < m_normalSkillList.Count; i++)
                {
                    skillInfo = m_self.skillCtrl.GetSkillInCtrlByID(m_normalSkillList[i]);

                    if (skillInfo == null)
                    {
                        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                        {
                            UnityEngine.Debug.LogError("monsterAttr.skilllist[i], skill is not exist:" + m_normalSkillList[i] + ", monsterID:" + m_self.GetConfigID());
                        }
                        continue;
                    }

                    if (!skillInfo.IsInCD())
                    {
                        selectSkillInfo = skillInfo;
                    }
                }

            }

            if (selectSkillInfo == null)
            {
                return TaskStatus.Failure;
            }

            // The ID comes from the skill's config row rather than from GetID.
            skillIDVariable.Value = (int)selectSkillInfo.m_xlsData.nSkillID;
            frequenceVariable.Value = selectSkillInfo.m_xlsData.nActionTime * 0.001f;
            // Random.Range with ints excludes the upper bound, so the extra time is 0 to 0.999
            // seconds; an attackInternal of 2000 gives 2.0 to 2.999.
            intervalVariable.Value = monsterAttr.attackInternal * 0.001f + UnityEngine.Random.Range(0, 1000) * 0.001f;

            float skillRange = 1f;
            float skillMinRange = 0;

            if (selectSkillInfo != null)
            {
                // Negative configured distances are clamped to 0.
                skillRange = System.Math.Max(0, selectSkillInfo.GetMaxAttackDistance());
                skillMinRange = System.Math.Max(0, selectSkillInfo.GetMinAttackDistance());
            }

            m_blackBoard.SetFloat(BB_rangeVariable, skillRange);
            m_blackBoard.SetFloat(BB_rangeMin, skillMinRange);

            return TaskStatus.Success;
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
            // After this the lists stay empty until OnAwake refills them, so OnUpdate fails in the
            // meantime.
            m_skillList.Clear();
            m_normalSkillList.Clear();
        }
    }
}
