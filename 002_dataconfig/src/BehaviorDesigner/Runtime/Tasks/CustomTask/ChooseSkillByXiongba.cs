/*
 * Chooses a random castable skill for a monster whose pick can shift depending on four other
 * monsters read from the blackboard. OnAwake caches the config and the four monsters stored under
 * the BB_Column_*_Value keys. OnUpdate gathers every skilllist entry with positive release weight
 * that passes CanFireSkill, picks one at random and finds its position in skilllist. For positions
 * 0, 2, 4 and 6, the next position is used instead while the matching east, south, west or north
 * monster is alive. If the result is position 0 the task fails; otherwise the skill at that
 * position is published with its action time and range.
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
using NS_Monster;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("ChooseSkillByXiongba")]
    public class ChooseSkillByXiongba : Action
    {
        public SharedInt skillIDVariable;
        public SharedFloat frequenceVariable;
        public string BB_rangeVariable;
        public string BB_ValueSave;

        public string BB_Column_East_Value;
        public string BB_Column_West_Value;
        public string BB_Column_South_Value;
        public string BB_Column_North_Value;

        private IActor m_self;
        private BlackBoard BB;
        /// <summary>
        /// The four monsters are read once in OnAwake, so monsters stored on the blackboard later
        /// are not seen.
        /// </summary>
        private IMonster eastColumn = null;
        private IMonster westColumn = null;
        private IMonster southColumn = null;
        private IMonster northColumn = null;


        //Monster accessories
        private MonsterProperty monsterAttr = MonsterProperty.DummyObj;

        public override void OnAwake()
        {
            base.OnAwake();

            BB = BehaviorCacheMgr.GetBB(Owner);

            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            if (m_self != null)
            {
                monsterAttr = Framework.GameKernel.Get<IDataCenter>().GetDataType<IResBinData>().GetMonsterAttrByID((int)m_self.GetConfigID());
            }
            if (m_self != null)
            {
                // The casts expect IMonster values under these keys.
                eastColumn = (IMonster)BB.GetValue(BB_Column_East_Value);
                westColumn = (IMonster)BB.GetValue(BB_Column_West_Value);
                southColumn = (IMonster)BB.GetValue(BB_Column_South_Value);
                northColumn = (IMonster)BB.GetValue(BB_Column_North_Value);
            }
        }

        private bool CanFireSkill(SkillInfo skillInfo)
        {
            if (skillInfo == null || skillInfo.IsInCD())
            {
                return false;
            }

            bool hpOK = skillInfo.m_xlsData.actorHPPercent.Count <= 0;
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

            if (hpOK == false)
            {
                return false;
            }

            // There is no -1 skip here: the stored distance, or -1 when nothing is stored, is
            // always compared with nearestDistance and farestDistance.
            float distance = BB.GetFloat(BB_ValueSave, -1f);
            if (skillInfo.m_xlsData.nearestDistance > distance || skillInfo.m_xlsData.farestDistance < distance)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the table IDs of the skilllist entries that have positive release weight and
        /// pass CanFireSkill, in skilllist order.
        /// </summary>
        private List<uint> ChooseVailSkill()
        {
            List<uint> skills = new List<uint>();
            List<uint> khalosSkillList = (List<uint>)monsterAttr.skilllist;
            for (int i = 0; i < khalosSkillList.Count; ++i)
            {
                uint skillId = monsterAttr.skilllist[i];
                SkillInfo realSkill = m_self.skillCtrl.GetSkillInCtrlByID(skillId);
                // releaseWeight is indexed by the same position as skilllist, so it needs at least
                // as many entries.
                if (monsterAttr.releaseWeight[i] > 0 && CanFireSkill(realSkill))
                {
                    skills.Add(realSkill.m_xlsData.nSkillID);
                }
            }
            return skills;
        }

        public override TaskStatus OnUpdate()
        {
            if (monsterAttr.Invalid())
            {
                return TaskStatus.Failure;
            }

            List<uint> fireableSkill = ChooseVailSkill();

            // With ints, Random.Range excludes the upper bound, so index can land on any fireable
            // skill. With none fireable it is 0, and choosedSkill stays 0.
            int index = UnityEngine.Random.Range(0, fireableSkill.Count);
            int choosedSkill = index;

            if (fireableSkill.Count > 0)
            {
                for (int i = 0; i < monsterAttr.skilllist.Count; ++i)
                {
                    // Matching is by ID, so the first skilllist position holding that ID is used;
                    // for example, a pick found at position 2 becomes 3 while the south monster is
                    // alive.
                    if (fireableSkill[index] == monsterAttr.skilllist[i])
                    {
                        choosedSkill = i;
                        //East
                        if (choosedSkill == 0)
                        {
                            if (eastColumn != null && eastColumn.IsAlive())
                            {
                                choosedSkill = choosedSkill + 1;
                            }
                        }
                        //South
                        else if (choosedSkill == 2)
                        {
                            if (southColumn != null && southColumn.IsAlive())
                            {
                                choosedSkill = choosedSkill + 1;
                            }
                        }
                        //West
                        else if (choosedSkill == 4)
                        {
                            if (westColumn != null && westColumn.IsAlive())
                            {
                                choosedSkill = choosedSkill + 1;
                            }
                        }
                        //North
                        else if (choosedSkill == 6)
                        {
                            if (northColumn != null && northColumn.IsAlive())
                            {
                                choosedSkill = choosedSkill + 1;
                            }
                        }
                        break;
                    }
                }
            }

            SkillInfo realSkill = null;
            float rangeMax = 1;

            // Position 0 is reached when skill 0 was picked while the east monster was null or
            // dead, or when nothing was fireable. It stores skill 0's range and fails, leaving the
            // skill ID and frequency unchanged.
            if (choosedSkill == 0)
            {
                realSkill = m_self.skillCtrl.GetSkillInCtrlByID(monsterAttr.skilllist[0]);
                if (realSkill != null)
                {
                    rangeMax = realSkill.GetMaxAttackDistance();
                }
                BB.SetFloat(BB_rangeVariable, rangeMax);
                return TaskStatus.Failure;
            }

            // choosedSkill + 1 must still fall inside skilllist, so each shifted position needs a
            // following entry in the table.
            skillIDVariable.Value = (int)monsterAttr.skilllist[choosedSkill];
            realSkill = m_self.skillCtrl.GetSkillInCtrlByID((uint)skillIDVariable.Value);
            if (realSkill != null)
            {
                // Frequency is updated only when the skill is found; otherwise the stored range
                // stays 1.
                frequenceVariable.Value = (int)realSkill.m_xlsData.nActionTime / 1000f;
                rangeMax = realSkill.GetMaxAttackDistance();
            }
            BB.SetFloat(BB_rangeVariable, rangeMax);
            return TaskStatus.Success;
        }
    }
}
