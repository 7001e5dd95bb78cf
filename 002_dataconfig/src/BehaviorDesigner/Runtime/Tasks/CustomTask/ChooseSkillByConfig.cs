/*
 * Chooses a monster skill from its config table by priority and publishes the choice for later
 * tree tasks. OnAwake copies the skill list into parallel lists sorted by release weight, together
 * with per-skill HP percentage bands, and copies the one-time skills with their HP limits.
 * OnUpdate first tries the head of the one-time list on single-player maps and consumes it on
 * success. It then walks the weighted list and takes the first skill that is off cooldown, inside
 * its HP band and in range. An ID-0 entry stands for comboSkills[0], and with positive weight it
 * can start a combo through blackboard key 14u, which ChooseNextCombeSkill advances.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using dataconfig;
using NS_DataCenter;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_SkillSys;
using NS_Actor;
using BehaviorDesigner.CustomTree.Data;
using LuaInterface;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("ChooseSkillByConfig")]
    public class ChooseSkillByConfig : Action
    {
        /// <summary>
        /// When true, both fire checks skip the blackboard distance test and judge only cooldown
        /// and HP.
        /// </summary>
        public bool isIgnoreSkillDistance = false;
        public SharedInt skillIDVariable;
        public SharedFloat frequenceVariable;
        public SharedFloat intervalVariable;
        public string BB_rangeVariable;
        public string BB_rangeMin;
        public string BB_ValueSave;

        private IActor m_self;
        private BlackBoard BB;
        /// <summary>
        /// Pairs a skilllist position with its release weight, so that sorting by weight still
        /// records where each skill came from.
        /// </summary>
        public struct stWeight : IComparable<stWeight>
        {
            public int Key;
            public uint Value;
            public stWeight(int _index, uint _weight)
            {
                Key = _index;
                Value = _weight;
            }
            /// <summary>
            /// Sorts by weight, highest first
            /// </summary>
            public int CompareTo(stWeight other)
            {
                // Comparing other to this reverses the order, so weights 5 and 9 sort as 9, 5.
                // List.Sort is not stable, so equal weights may end up in any order.
                return other.Value.CompareTo(Value);
            }
        }

        //Monster accessories
        private MonsterProperty monsterAttr = MonsterProperty.DummyObj;
        /// <summary>
        /// m_skillList, m_skillWeight, m_hpLimitList and m_LowhpLimitList are parallel: after
        /// sorting, index i in each describes the same skill.
        /// </summary>
        private List<uint> m_skillList = new List<uint>();
        private List<uint> m_skillWeight = new List<uint>();
        private List<uint> m_hpLimitList = new List<uint>();
        private List<uint> m_LowhpLimitList = new List<uint>();

        /// <summary>
        /// Static scratch list shared by all instances. It is filled and cleared within one OnAwake
        /// call, so it must be empty on entry or leftover entries would be mixed in.
        /// </summary>
        private static List<stWeight> s_lstWeight = new List<stWeight>();

        //One-time big skills
        private List<uint> m_oneTimeSkillList = new List<uint>();
        /// <summary>
        /// Entries are removed from the front as one-time skills fire, so each one fires at most
        /// once until OnAwake refills the lists.
        /// </summary>
        private List<uint> m_oneTimeLimitList = new List<uint>();

        /// <summary>
        /// Set to the chosen entry's index when a positive-weight ID-0 entry fires; it is reset to
        /// -1 at each loop step and at the end of each successful update.
        /// </summary>
        private int m_comboIndex = -1;

        public override void OnAwake()
        {
            base.OnAwake();

            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            if (m_self != null)
            {
                monsterAttr = Framework.GameKernel.Get<IDataCenter>().GetDataType<IResBinData>().GetMonsterAttrByID((int)m_self.GetConfigID());
            }
            if (!monsterAttr.Invalid())
            {
                // Clearing first lets OnAwake run again without duplicating entries; OnUpdate
                // calls it again after a late config load.
                m_skillList.Clear();
                m_skillWeight.Clear();
                m_hpLimitList.Clear();
                m_LowhpLimitList.Clear();
                m_oneTimeSkillList.Clear();
                m_oneTimeLimitList.Clear();
                //Application and weight sorting
                int i = 0;
                // Missing weights default to 0; for example, 3 skills with weights [5] get weights
                // 5, 0, 0.
                for (i = 0; i < monsterAttr.skilllist.Count; i++)
                {
                    uint weight = (uint)(monsterAttr.releaseWeight.Count > i ? monsterAttr.releaseWeight[i] : 0);
                    s_lstWeight.Add(new stWeight(i, weight));
                }
                s_lstWeight.Sort();
                for (i = 0; i < s_lstWeight.Count; i++)
                {
                    if (monsterAttr.skilllist.Count > s_lstWeight[i].Key)
                    {
                        m_skillList.Add(monsterAttr.skilllist[s_lstWeight[i].Key]);
                        m_skillWeight.Add(s_lstWeight[i].Value);
                        // Missing upper HP limits default to 100 and missing lower ones default to
                        // 0, so such skills pass the HP check at any health.
                        uint hpLimit = (uint)(monsterAttr.HpLimit.Count > s_lstWeight[i].Key ? monsterAttr.HpLimit[s_lstWeight[i].Key] : 100);
                        m_hpLimitList.Add(hpLimit);
                        uint lowhpLimit = (uint)(monsterAttr.LowHpLimit.Count > s_lstWeight[i].Key ? monsterAttr.LowHpLimit[s_lstWeight[i].Key] : 0);
                        m_LowhpLimitList.Add(lowhpLimit);
                    }
                }

                //---one-time big skills
                if ((monsterAttr.oneTimeLimit.Count > 0))
                {
                    // Limits are paired with oneTimeSkillList by position; limits beyond the
                    // number of skills are ignored.
                    if (monsterAttr.oneTimeSkillList.Count > 0)
                    {
                        for (i = 0; i < monsterAttr.oneTimeSkillList.Count; i++)
                        {
                            m_oneTimeSkillList.Add(monsterAttr.oneTimeSkillList[i]);
                            if (monsterAttr.oneTimeLimit.Count > i)
                            {
                                m_oneTimeLimitList.Add(monsterAttr.oneTimeLimit[i]);
                            }
                        }
                    }
                }
                //---

                s_lstWeight.Clear();
            }
        }


        public override TaskStatus OnUpdate()
        {
            // With no valid config the task logs an error outside release builds, retries the
            // lookup and reruns OnAwake if it now succeeds, but it still fails on this tick.
            if (monsterAttr.Invalid())
            {
                if(!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debug.LogError("Monster ChooseSkillByConfig Error ! MonsterId:"+ m_self.GetConfigID());
                }
                monsterAttr = Framework.GameKernel.Get<IDataCenter>().GetDataType<IResBinData>().GetMonsterAttrByID((int)m_self.GetConfigID());
                if (!monsterAttr.Invalid())
                {
                    OnAwake();
                }

                return TaskStatus.Failure;
            }

            SkillInfo realSkill = null;
            bool canCast = false;

            //One-time big skills are preferentially judged
            if (AICommonData.GetInstance.IsSingleMap() && m_oneTimeSkillList.Count > 0 && m_oneTimeLimitList.Count > 0)
            {
                // Only the first pending one-time skill is tried, and only on single-player maps;
                // a failed check leaves it queued for the next update.
                uint skillLimit = m_oneTimeLimitList[0]; 
                uint skillId = m_oneTimeSkillList[0];
                if (skillId == 0)// Choose a big basic attack by default.
                {
                    realSkill = m_self.skillCtrl.GetSkillInCtrlByID(monsterAttr.comboSkills[0]);
                }
                else
                {
                    realSkill = m_self.skillCtrl.GetSkillInCtrlByID(skillId);
                }

                if (CheckOneTimeSkillCanFire(realSkill, skillLimit))
                {
                    canCast = true;
                    // The pair is removed only after a successful check, so a skill that is not
                    // ready stays at the front.
                    m_oneTimeLimitList.RemoveAt(0);
                    m_oneTimeSkillList.RemoveAt(0);
                }
            }
            //One-time big skills are considered separately.
            if (realSkill == null || !canCast)
            {
                // Entries run from highest weight; the first one that passes CheckSkillIsCanFire
                // is chosen, and entries whose skill is not found are skipped.
                for (int i = 0; i < m_skillList.Count; i++)
                {
                    //skill weight
                    m_comboIndex = -1;
                    uint skillId = m_skillList[i];
                    if (skillId == 0)// Choose a big basic attack by default.
                    {
                        realSkill = m_self.skillCtrl.GetSkillInCtrlByID(monsterAttr.comboSkills[0]);
                    }
                    else
                    {
                        realSkill = m_self.skillCtrl.GetSkillInCtrlByID(m_skillList[i]);
                    }

                    if (realSkill == null)
                    {
                        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                        {
                            Debug.LogError("monsterAttr.skilllist[i], skill is not exist:" + m_skillList[i] + ", monsterID:" + m_self.GetConfigID());
                        }
                        continue;
                    }
                    uint lowhpLimit = (m_LowhpLimitList.Count > i ? m_LowhpLimitList[i] : 0);
                    if (i >= m_hpLimitList.Count && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        Debugger.LogWarning("monsterID=" + monsterAttr.id + " HpLimit not right.");
                    }
                    // m_hpLimitList is filled together with m_skillList in OnAwake, so it has the
                    // same length.
                    if (CheckSkillIsCanFire(realSkill, m_hpLimitList[i], lowhpLimit))
                    {
                        if (m_skillWeight.Count > i)
                        {
                            // A positive-weight ID-0 entry marks the start of a combo.
                            if (m_skillWeight[i] > 0 && skillId == 0)
                            {
                                m_comboIndex = i;
                            }
                        }
                        canCast = true;
                        break;
                    }
                }
            }
            if (!canCast || realSkill == null)
            {
                return TaskStatus.Failure;
            }
            // The ID comes from the skill's table data rather than the list entry, so an ID-0
            // entry publishes the real ID of the first combo skill.
            skillIDVariable.Value = (int)realSkill.m_xlsData.nSkillID;
            realSkill = m_self.skillCtrl.GetSkillInCtrlByID((uint)skillIDVariable.Value);

            if (realSkill != null)
            {
                // When a combo starts with more than one combo skill, the frequency is the skill's
                // change time instead of its action time. Key 14u is set to 0 so that
                // ChooseNextCombeSkill continues from comboSkills[1].
                if (m_comboIndex != -1 && monsterAttr.comboSkills.Count != 1)
                {
                    float xx = realSkill.GetChangeTime();
                    frequenceVariable.Value = realSkill.GetChangeTime();
                    BB.SetData(14u, 0L);
                }
                else
                {
                    frequenceVariable.Value = realSkill.m_xlsData.nActionTime / 1000f;
                }
                // The interval is attackInternal/1000 plus 0 to 0.999 of random delay; for
                // example, 2000 gives 2.0 to 2.999.
                intervalVariable.Value = monsterAttr.attackInternal / 1000f + UnityEngine.Random.Range(0, 1000) / 1000f;

                float rangeMax = 1;
                float rangeMin = 0f;
                // Both distances are clamped at zero, so negative table values are stored as 0.
                rangeMax = Math.Max(0f, realSkill.GetMaxAttackDistance());
                rangeMin = Math.Max(0f, realSkill.GetMinAttackDistance());
                BB.SetFloat(BB_rangeVariable, rangeMax);
                BB.SetFloat(BB_rangeMin, rangeMin);
            }
            m_comboIndex = -1;
            return TaskStatus.Success;
        }

        /// <summary>
        /// Does HP conditions and distances meet the criteria for releasing skills (support distance judgment)
        /// </summary>
        /// <param name="skillInfo"></param>
        /// <param name="hpMaxLimit">hpCur/hpMax <= This option.</param>
        private bool CheckSkillIsCanFire(SkillInfo skillInfo, uint hpMaxLimit = 100, uint hpMinLimit = 0)
        {
            // Missing or cooling skills fail before HP or distance is read.
            if (skillInfo == null || skillInfo.IsInCD())
            {
                return false;
            }
            float hpCur = m_self.GetActorData().Hp;
            float hpMax = m_self.GetActorData().MaxHp;

            float hpRate = (float)hpCur / (float)hpMax;

            bool hpOK = false;
            // The HP band is inclusive at both ends; for example, limits 50 and 20 accept 20%
            // through 50% HP.
            if (hpRate * 100 <= hpMaxLimit && hpRate * 100 >= hpMinLimit)
                hpOK = true;
            //Is the blood volume suitable?
            if (!hpOK)
            {
                return false;
            }

            // A blackboard value of -1, the default when nothing is stored, skips the range test.
            float distance = BB.GetFloat(BB_ValueSave,-1f);
            if (distance != -1f && !isIgnoreSkillDistance)
            {
                float curDistance = (float)distance;
                float min = Math.Max(0f, skillInfo.GetMinAttackDistance());
                if (min > curDistance || Math.Max(0f, skillInfo.GetMaxAttackDistance()) < curDistance)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Applies the same cooldown and distance tests as CheckSkillIsCanFire, but with only an
        /// upper HP limit; for example, hpLimit 30 fires at 30% HP or less. The distance test is
        /// also skipped when BB_ValueSave is empty.
        /// </summary>
        public bool CheckOneTimeSkillCanFire(SkillInfo skillInfo, uint hpLimit = 100)
        {
            if (skillInfo == null || skillInfo.IsInCD())
            {
                return false;
            }
            float hpCur = m_self.GetActorData().Hp;
            float hpMax = m_self.GetActorData().MaxHp;

            float hpRate = (float)hpCur / (float)hpMax;
            if (hpRate * 100 > hpLimit)
            {
                return false;
            }

            if (!string.IsNullOrEmpty(BB_ValueSave))
            {
                float distance =BB.GetFloat(BB_ValueSave,-1);
                if (distance!=-1f && !isIgnoreSkillDistance)
                {
                    float curDistance = (float)distance;
                    float min = Math.Max(0f, skillInfo.GetMinAttackDistance());
                    if (min > curDistance || Math.Max(0f, skillInfo.GetMaxAttackDistance()) < curDistance)
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
