/*
 * Chooses the next skill for a robot-controlled player in a behavior tree. OnAwake builds a
 * priority list of the player's active skill groups once. Each OnUpdate walks that list from
 * highest priority down and takes the first skill, in the first group, that is off cooldown, not
 * executing and affordable with current energy. The chosen skill's ID, action time, attack range,
 * lock-target flag and pre-target are written to the shared variables and the blackboard; if
 * nothing qualifies the task fails. Groups left out at awake are not reconsidered, because the
 * list is only rebuilt from OnAwake.
 */
using UnityEngine;
using System.Collections.Generic;


namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("AIPlayerChooseSkill")]
    public class AIPlayerRobotChooseSkill : Action
    {
        /// <summary>
        /// Blackboard key that receives whether the chosen skill locks its target.
        /// </summary>
        public string BB_isLockTarget = "isLockTarget";

        /// <summary>
        /// Attribute ID read as the actor's current energy in CheckSkillIsCanFire.
        /// </summary>
        const uint ENERGY_ATTR_ID = 38;

        NS_Actor.IActor m_self;
        BlackBoard BB;
        /// <summary>
        /// Per-button skill slots: slot n holds the group for button n+1, filled by InitSkillList
        /// and read by GetSkillCDByIndex and GetSkillByIndex.
        /// </summary>
        RobotCommonSkill[] m_skills = new RobotCommonSkill[4];

        /// <summary>
        /// 技能id
        /// </summary>
        public SharedInt skillIDVariable;

        /// <summary>
        /// 出招频率
        /// </summary>
        public SharedFloat frequenceVariable;

        /// <summary>
        /// 是否是第一招
        /// </summary>
        public SharedBool isFirstSkill;

        /// <summary>
        /// 技能动作的时间
        /// </summary>
        public SharedFloat skillActionTime;

        /// <summary>
        /// 技能最远攻击范围
        /// </summary>
        public string BB_rangeVariable = null;

        /// <summary>
        /// 技能最近攻击范围
        /// </summary>
        public string BB_rangeMin = null;

        /// <summary>
        /// Eligible skill groups, sorted by InitSkillList so the highest auto-fight priority comes
        /// first; OnUpdate scans them in this order.
        /// </summary>
        private List<AIPlayerSkillInfo> m_actorSkillList = new List<AIPlayerSkillInfo>();

        private int m_curSkillBtn;

        /// <summary>
        /// The slots are allocated and BB and m_self are fetched before InitSkillList, which clears
        /// and initializes the slots and reads the actor's data.
        /// </summary>
        public override void OnAwake()
        {
            base.OnAwake();
            for (int i = 0; i < m_skills.Length; ++i)
            {
                m_skills[i] = new RobotCommonSkill();
            }

            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);

            InitSkillList();
        }

        /// <summary>
        /// 是否满足释放条件
        /// </summary>
        /// <param name="i_skillInfo"></param>
        /// <returns></returns>
        private bool CheckSkillIsCanFire(NS_SkillSys.SkillInfo i_skillInfo)
        {
            if (i_skillInfo == null)
            {
                return false;
            }
            // A skill still cooling down or already running cannot be chosen again.
            if (i_skillInfo.IsInCD() || i_skillInfo.IsInExcute())
            {
                return false;
            }

            // A cost equal to current energy still passes; only a cost strictly above it rejects
            // the skill. For example, 30 energy allows a skill costing 30 but not one costing 31.
            int selfEnergyVal = m_self.GetActorData().GetIntValue(ENERGY_ATTR_ID);
            if (i_skillInfo.GetComsumeVal(m_self.AttributeCalcCtrl) > selfEnergyVal)
            {
                return false;
            }

            return true;
        }

        public override TaskStatus OnUpdate()
        {
            // Nothing was eligible at awake, so there is nothing to try.
            if (m_actorSkillList.Count == 0)
            {
                return TaskStatus.Failure;
            }

            NS_SkillSys.SkillInfo skillInfo = null;

            int listCount = m_actorSkillList.Count;
            // Groups are already in priority order, so the first group holding a usable skill
            // wins, and inside it the first usable skill in that group's own sorted order.
            for (int priorityIndex = 0; priorityIndex < listCount; priorityIndex++)
            {
                AIPlayerSkillInfo tempSkillInfo = m_actorSkillList[priorityIndex];
                // 遍历群组
                for (int j = 0; j < tempSkillInfo.m_skillList.Count; ++j)
                {
                    // Only the group entry's ID is used here; the checks run on the instance the
                    // actor's skill controller returns, and IDs the controller does not hold are
                    // skipped.
                    NS_SkillSys.SkillInfo tempSkillCtrlInfo = m_self.skillCtrl.GetSkillInCtrlByID(tempSkillInfo.m_skillList[j].GetID());
                    if (tempSkillCtrlInfo == null)
                    {
                        continue;
                    }
                    if (CheckSkillIsCanFire(tempSkillCtrlInfo))
                    {
                        skillInfo = tempSkillCtrlInfo;
                        break;
                    }
                }

                // Stops the outer scan once a skill is found, so lower-priority groups are never
                // examined.
                if (skillInfo != null)
                {
                    break;
                }
            }

            if (skillInfo == null)
            {
                return TaskStatus.Failure;
            }

            skillIDVariable.Value = (int)skillInfo.GetID();
            // Action time is scaled by 0.001, so an nActionTime of 1500 becomes 1.5.
            frequenceVariable.Value = skillInfo.m_xlsData.nActionTime * 0.001f;

            // 设置前置目标
            m_self.targetCtrl.SetTargetID(NS_Actor.TargetComp.TargetType.E_ACTOR_PRE_TARGET, BB.GetULong(BlackBoard.BB_KEY.E_BB_ACTOR_TARGET), skillInfo.GetID());

            // Negative configured distances are clamped to 0 before being stored under the
            // configured key names.
            BB.SetFloat(BB_rangeVariable, Mathf.Max(0, skillInfo.GetMaxAttackDistance()));
            BB.SetFloat(BB_rangeMin, Mathf.Max(0, skillInfo.GetMinAttackDistance()));
            // Any nonzero lock-target value counts as true.
            BB.SetBool(BB_isLockTarget, skillInfo.GetIsLockTarget != 0);

            // Clears the getting-closer flag each time a skill is chosen.
            BB.SetBool(BlackBoard.BB_KEY.E_BB_GETTING_CLOSER, false);
            return TaskStatus.Success;
        }

        // 初始化技能列表
        private void InitSkillList()
        {
            // 先清空
            for (int j = 0; j < m_skills.Length; ++j)
            {

                if (m_skills[j] != null)
                {
                    m_skills[j].Clear();
                }
            }

            // Rebuilt from scratch so repeated calls do not duplicate groups.
            m_actorSkillList.Clear();

            // The cast requires the actor's data to be player data; any other type throws
            // InvalidCastException.
            Dictionary<int, NS_Player.stSkillGroup> skillGroup = ((NS_Player.PlayerData)m_self.GetActorData()).GetActiveSkillGroup();
            int index = 1;
            // Group keys are button indices from 1 through SKILLBTN_EXPAND inclusive; buttons with
            // no group are skipped.
            for (int j = 1; j < (int)cs.ENMAIPLAYERSKILLBTN.SKILLBTN_EXPAND + 1; ++j)
            {
                index = j;

                if (skillGroup.ContainsKey(index))
                {
                    AIPlayerSkillInfo tempInfo = new AIPlayerSkillInfo();
                    tempInfo.m_skillList = skillGroup[index].skillGroup;

                    // A group whose only skill is a restore or summon-monster skill is skipped
                    // outright, so it gets neither a priority entry nor a slot initialization.
                    if (tempInfo.m_skillList.Count == 1 && (
                        NS_Common.EnumConvert.ConvertToEnm<cs.ENMSkillType>(
                            tempInfo.m_skillList[0].m_xlsData.uType) == cs.ENMSkillType.Skill_Type_Restore
                        || NS_Common.EnumConvert.ConvertToEnm<cs.ENMSkillType>(tempInfo.m_skillList[0].m_xlsData.uType) == cs.ENMSkillType.Skill_Type_CallMonster))
                    {
                        continue;
                    }

                    // Sums the cost of every skill in the group; for example, costs of 20 and 30
                    // give 50.
                    for (int i = 0; i < tempInfo.m_skillList.Count; ++i)
                    {
                        tempInfo.m_uExpandValue += tempInfo.m_skillList[i].GetComsumeVal(m_self.AttributeCalcCtrl);
                    }

                    // 判断怒气足够且有技能可释放 添加到优先级队列
                    if (m_self.GetActorData().
                        GetIntValue((uint)cs.ENMATTRIBUTE.ATTR_ATTACK) >= tempInfo.m_uExpandValue && 
                        SkillCommon.IsCanUseSkill(m_self, tempInfo.m_skillList[0].GetID()))
                    {
                        // The group is added only when the ATTR_ATTACK attribute is at least the
                        // summed cost and SkillCommon allows the group's first skill.
                        m_actorSkillList.Add(tempInfo);
                    }

                    // Runs for every group not skipped above, even when the group was not added to
                    // the priority list.
                    m_skills[index - 1].Init(skillGroup[index].skillGroup, index - 1, m_self);
                }
            }

            // 按优先级排序
            m_actorSkillList.Sort(SkillListSortByPriority);
            // Groups were compared by their first skill before their own skills were sorted, so
            // group order depends on each list's order at that moment.
            for (int i = 0; i < m_actorSkillList.Count; ++i)
            {
                m_actorSkillList[i].m_skillList.Sort(SkillListSortByPriority);
            }
        }

        // 技能优先级排序方法
        private int SkillListSortByPriority(AIPlayerSkillInfo a, AIPlayerSkillInfo b)
        {
            // Higher auto-fight priority sorts first, and ties fall back to higher weight.
            // Priorities 5 and 3 put 5 first; equal priorities with weights 20 and 10 put 20
            // first. Each group must hold at least one skill.
            NS_SkillSys.SkillInfo skillInfoA = a.m_skillList[0];
            NS_SkillSys.SkillInfo skillInfoB = b.m_skillList[0];

            if (skillInfoA.GetAutoFightPriority != skillInfoB.GetAutoFightPriority)
            {
                return skillInfoB.GetAutoFightPriority.CompareTo(skillInfoA.GetAutoFightPriority);
            }

            return skillInfoB.GetAutoFightWeight.CompareTo(skillInfoA.GetAutoFightWeight);
        }

        // 技能优先级排序方法
        private int SkillListSortByPriority(NS_SkillSys.SkillInfo a, NS_SkillSys.SkillInfo b)
        {
            // Same ordering as the group comparer, applied to the single skills within a group.
            NS_SkillSys.SkillInfo skillInfoA = a;
            NS_SkillSys.SkillInfo skillInfoB = b;

            if (skillInfoA.GetAutoFightPriority != skillInfoB.GetAutoFightPriority)
            {
                return skillInfoB.GetAutoFightPriority.CompareTo(skillInfoA.GetAutoFightPriority);
            }

            return skillInfoB.GetAutoFightWeight.CompareTo(skillInfoA.GetAutoFightWeight);
        }

        // 重置技能列表
        private void ResetSkillListIfNeed()
        {
            // If any group is not yet released, nothing is reset.
            for (int i = 0; i < m_actorSkillList.Count; ++i)
            {
                if (!m_actorSkillList[i].IsReleased())
                {
                    return;
                }
            }

            // Every group has been released, so all are reset together; an empty list resets
            // nothing.
            for (int i = 0; i < m_actorSkillList.Count; ++i)
            {
                m_actorSkillList[i].Reset();
            }
        }

        // 技能cd
        private float GetSkillCDByIndex(int index)
        {
            // An index past the last slot returns -1 instead of reading the array.
            if (index >= m_skills.Length)
            {
                return -1;
            }

            return m_skills[index].GetLeftCDTime();
        }

        // 技能ID
        private int GetSkillByIndex(int index)
        {
            // An index past the last slot returns -1; otherwise the slot's next skill ID is
            // returned.
            if (index >= m_skills.Length)
            {
                return -1;
            }

            return m_skills[index].GetNextSkillID();
        }
    }
}
