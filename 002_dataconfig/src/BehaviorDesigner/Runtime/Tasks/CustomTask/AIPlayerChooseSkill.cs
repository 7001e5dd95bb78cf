/*
 * Picks the skill an auto-playing player character casts next and publishes it to the behavior
 * tree. On awake, and again whenever MSG_RESET_SPELL_PANEL arrives, the task rebuilds
 * m_actorSkillList. It keeps only the active skill slots that the digits of UseSkill enable and
 * that the actor can afford and use, then sorts them by the configured priority list. Each
 * OnUpdate walks that ordered list and takes the first group whose checked skill passes the
 * cooldown, priority and cost tests. It writes that skill's ID, buff-adjusted change time, attack
 * range and lock-target flag to shared variables and the blackboard, and returns Failure when
 * nothing qualifies.
 */
using BehaviorDesigner.Runtime;
using System;
using System.Collections.Generic;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("AIPlayerChooseSkill")]
    public class AIPlayerChooseSkill : Action
    {
        /// <summary>
        /// Actor whose skills are chosen. It is resolved in OnAwake, so every other method relies
        /// on OnAwake having run first.
        /// </summary>
        private NS_Actor.IActor m_self;

        /// <summary>
        /// Blackboard shared with the rest of the tree. OnUpdate reads key 31 from it and writes
        /// the range, lock and flag results to it.
        /// </summary>
        private BlackBoard BB;

        /// <summary>
        /// Output: the ID of the chosen skill. It is written only when OnUpdate succeeds.
        /// </summary>
        public BehaviorDesigner.Runtime.SharedInt skillIDVariable;

        /// <summary>
        /// Output: the change time of the buff-adjusted version of the chosen skill.
        /// </summary>
        public BehaviorDesigner.Runtime.SharedFloat frequenceVariable;

        /// <summary>
        /// The actor's skill controller seen through its input-controller type. When it is set,
        /// candidate IDs are first mapped to the skill their UI button currently stands for.
        /// </summary>
        private NS_SkillSys.SkillInputCtrl m_SkillInput;

        /// <summary>
        /// Candidate skill groups, in the order OnUpdate tries them.
        /// </summary>
        private List<AIPlayerSkillInfo> m_actorSkillList = new List<AIPlayerSkillInfo>();

        private List<uint> comboSkillId = new List<uint>();

        public string BB_isLockTarget = "isLockTarget";

        /// <summary>
        /// Blackboard key names for the maximum and minimum range. They have no default here, so
        /// the tree supplies them.
        /// </summary>
        public string BB_rangeVariable;

        public string BB_rangeMin;

        private int m_curSkillBtn;

        private uint m_normalSkillId;

        private int m_currntNormalSkillId;

        public override void OnAwake()
        {
            base.OnAwake();
            this.BB = BehaviorCacheMgr.GetBB(base.Owner);
            this.m_self = BehaviorCacheMgr.GetSelfActor(base.Owner);
            // This is an explicit cast, so a skill controller of any other type throws here
            // instead of leaving m_SkillInput null.
            this.m_SkillInput = (NS_SkillSys.SkillInputCtrl)this.m_self.skillCtrl;
            this.InitSkillList();
            // A spell-panel reset rebuilds the candidate list, so later updates see the new skill
            // setup.
            Messenger.AddListener("MSG_RESET_SPELL_PANEL", new Callback(this.OnMsg_RESET_SPELL_PANEL));
        }

        public override void OnBehaviorComplete()
        {
            Messenger.RemoveListener("MSG_RESET_SPELL_PANEL", new Callback(this.OnMsg_RESET_SPELL_PANEL));
            base.OnBehaviorComplete();
        }

        private void OnMsg_RESET_SPELL_PANEL()
        {
            this.InitSkillList();
        }

        /// <summary>
        /// A skill can fire only if it exists, is off cooldown, has AutoFightPriority above 0 and
        /// costs no more than the actor's int value 38. For example, a cost of 30 against a value
        /// of 25 fails.
        /// </summary>
        private bool CheckSkillIsCanFire(NS_SkillSys.SkillInfo skillInfo)
        {
            if (skillInfo == null || skillInfo.IsInCD())
            {
                return false;
            }
            if (skillInfo.m_xlsData.AutoFightPriority <= 0)
            {
                return false;
            }
            int intValue = this.m_self.GetActorData().GetIntValue(38u);
            if (skillInfo.GetComsumeVal(this.m_self.AttributeCalcCtrl) > intValue)
            {
                return false;
            }
            return true;
        }

        public override TaskStatus OnUpdate()
        {
            // An empty list, for example when every slot was disabled or unaffordable at the last
            // rebuild, fails without touching any output.
            if (this.m_actorSkillList.Count == 0)
            {
                return TaskStatus.Failure;
            }
            this.m_currntNormalSkillId = (int)this.BB.GetULong(31u, 0uL);
            NS_SkillSys.SkillInfo skillInfo = null;
            int count = this.m_actorSkillList.Count;
            // The first match wins, so the order set by SkillListSortByPriority decides which
            // skill is cast.
            for (int i = 0; i < count; i++)
            {
                AIPlayerSkillInfo aIPlayerSkillInfo = this.m_actorSkillList[i];
                NS_SkillSys.SkillInfo skillInCtrlByID;
                if (this.m_SkillInput != null)
                {
                    bool isNextSkill;
                    bool isInCd;
                    // Only the first skill of each group is looked up and mapped to its UI skill.
                    uint uiSkillBySkillId = this.m_SkillInput.GetUISkillBySkillId(aIPlayerSkillInfo.m_skillList[0].GetID(), out isNextSkill, out isInCd);
                    skillInCtrlByID = this.m_self.skillCtrl.GetSkillInCtrlByID(uiSkillBySkillId, false);
                    // Skips a button whose next skill is on cooldown, and also a mapped skill that
                    // lacks the attack base property.
                    if (isNextSkill && isInCd)
                    {
                        continue;
                    }
                    if (skillInCtrlByID != null && !skillInCtrlByID.HasAttackBaseProperty())
                    {
                        continue;
                    }
                }
                else
                {
                    skillInCtrlByID = this.m_self.skillCtrl.GetSkillInCtrlByID(aIPlayerSkillInfo.m_skillList[0].GetID(), false);
                }
                if (skillInCtrlByID != null && this.CheckSkillIsCanFire(skillInCtrlByID))
                {
                    skillInfo = skillInCtrlByID;
                    break;
                }
            }
            if (skillInfo == null)
            {
                return TaskStatus.Failure;
            }
            uint skillId = skillInfo.GetID();
            this.skillIDVariable.Value = (int)skillId;
            // The frequency comes from the buff-adjusted skill, while the ranges and lock flag
            // below come from the unadjusted one.
            NS_SkillSys.SkillInfo skillInfoByBuff = this.m_self.skillCtrl.GetSkillInfoByBuff(skillId);
            this.frequenceVariable.Value = skillInfoByBuff.GetChangeTime();
            // Negative configured distances are clamped to 0 before they reach the blackboard.
            this.BB.SetFloat(this.BB_rangeVariable, Math.Max(0f, skillInfo.GetMaxAttackDistance()));
            this.BB.SetFloat(this.BB_rangeMin, Math.Max(0f, skillInfo.GetMinAttackDistance()));
            this.BB.SetBool(this.BB_isLockTarget, skillInfo.GetIsLockTarget != 0);
            this.BB.SetBool(22u, false);
            return TaskStatus.Success;
        }

        private void InitSkillList()
        {
            // The list is cleared first, so a rebuild drops groups that are no longer enabled or
            // affordable.
            this.m_actorSkillList.Clear();
            NS_Player.PlayerData playerData = (NS_Player.PlayerData)this.m_self.GetActorData();
            Dictionary<int, NS_Player.stSkillGroup> activeSkillGroup = playerData.GetActiveSkillGroup();
            Dictionary<int, NS_Player.stSkillGroup> angerSkillGroup = playerData.GetAngerSkillGroup();
            List<NS_Player.PrioSkillInfo> prioSkillInfo = playerData.GetPrioSkillInfo();
            this.AddSkillToSkillList(activeSkillGroup, 1);
            this.SkillListSortByPriority(prioSkillInfo);
        }

        private void AddSkillToSkillList(Dictionary<int, NS_Player.stSkillGroup> skillGroup, int index = 1)
        {
            // UseSkill is read as decimal digits. Its last digit sets blackboard flag 28, and the
            // digits from index 1 onward gate the slots in order.
            char[] useSkillDigits = this.m_self.GetActorData().UseSkill.ToString().ToCharArray();
            uint lastDigit = (useSkillDigits[useSkillDigits.Length - 1] != '1') ? 0u : 1u;
            this.BB.SetBool(28u, lastDigit == 1u);
            // Slot keys 1 to 6 are tried in ascending order. A missing key does not advance index.
            for (int i = 1; i < 7; i++)
            {
                if (skillGroup.ContainsKey(i))
                {
                    // A slot is skipped only while a later digit still exists. For example, with
                    // "1011", slot 1 reads '0' and is skipped, and slot 2 reads '1' and is kept.
                    // Slot 3 would read index 3, but 4 > 4 fails, so it is kept without a digit
                    // check.
                    if (useSkillDigits.Length > index + 1 && useSkillDigits[index] != '1')
                    {
                        index++;
                    }
                    else
                    {
                        index++;
                        AIPlayerSkillInfo aIPlayerSkillInfo = new AIPlayerSkillInfo();
                        aIPlayerSkillInfo.m_realIndex = i;
                        aIPlayerSkillInfo.m_skillList = skillGroup[i].skillGroup;
                        for (int j = 0; j < aIPlayerSkillInfo.m_skillList.Count; j++)
                        {
                            // Totals the cost of every skill in the group, so a multi-skill group
                            // needs enough of int value 7 for all of them together.
                            aIPlayerSkillInfo.m_uExpandValue += aIPlayerSkillInfo.m_skillList[j].GetComsumeVal(this.m_self.AttributeCalcCtrl);
                        }
                        if (this.m_self.GetActorData().GetIntValue(7u) >= aIPlayerSkillInfo.m_uExpandValue && SkillCommon.IsCanUseSkill(this.m_self, aIPlayerSkillInfo.m_skillList[0].GetID()))
                        {
                            this.m_actorSkillList.Add(aIPlayerSkillInfo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Descending comparer: the higher AutoFightPriority of each group's first skill comes
        /// first, then the higher AutoFightWeight. Equal values on both return 0.
        /// </summary>
        private int SkillListSortByPriority(AIPlayerSkillInfo a, AIPlayerSkillInfo b)
        {
            NS_SkillSys.SkillInfo skillA = a.m_skillList[0];
            NS_SkillSys.SkillInfo skillB = b.m_skillList[0];
            if (skillA.GetAutoFightPriority != skillB.GetAutoFightPriority)
            {
                return skillB.GetAutoFightPriority.CompareTo(skillA.GetAutoFightPriority);
            }
            return skillB.GetAutoFightWeight.CompareTo(skillA.GetAutoFightWeight);
        }

        private void SkillListSortByPriority(List<NS_Player.PrioSkillInfo> prioSkillInfos)
        {
            // Sorts ascending by the nPriority that matches each group's first skill ID. A group
            // missing from prioSkillInfos keeps -1, so it sorts before any listed group with
            // priority 0 or more. If an ID appears twice, the later entry wins. Equal priorities
            // fall back to the descending comparer above.
            this.m_actorSkillList.Sort(delegate (AIPlayerSkillInfo skillone, AIPlayerSkillInfo skilltwo)
            {
                int skillonePriority = -1;
                int skilltwoPriority = -1;
                for (int i = 0; i < prioSkillInfos.Count; i++)
                {
                    if (prioSkillInfos[i].uSkillId == skillone.m_skillList[0].GetID())
                    {
                        skillonePriority = prioSkillInfos[i].nPriority;
                    }
                    else
                    {
                        if (prioSkillInfos[i].uSkillId == skilltwo.m_skillList[0].GetID())
                        {
                            skilltwoPriority = prioSkillInfos[i].nPriority;
                        }
                    }
                }
                if (skillonePriority != skilltwoPriority)
                {
                    return skillonePriority.CompareTo(skilltwoPriority);
                }
                return this.SkillListSortByPriority(skillone, skilltwo);
            });
        }

        /// <summary>
        /// A group counts as an anger skill when it holds more than one skill.
        /// </summary>
        private bool CheckIsAngerSkill(AIPlayerSkillInfo skillInfo)
        {
            return skillInfo.m_skillList.Count > 1;
        }

        /// <summary>
        /// Resets every entry only once all of them report released. A single unreleased entry
        /// leaves the list untouched, and an empty list does nothing.
        /// </summary>
        private void ResetSkillListIfNeed()
        {
            for (int i = 0; i < this.m_actorSkillList.Count; i++)
            {
                if (!this.m_actorSkillList[i].IsReleased())
                {
                    return;
                }
            }
            for (int j = 0; j < this.m_actorSkillList.Count; j++)
            {
                this.m_actorSkillList[j].Reset();
            }
        }
    }
}
