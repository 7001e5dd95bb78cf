/*
 * Holds two pieces of robot skill logic. AIPlayerRobotChooseNormalSkill scans the owner's single
 * normal-skill group from a shared index and picks the first skill not in cooldown. It publishes
 * that skill's ID, action time and range data to shared and blackboard variables, points the
 * pre-target at the actor ID in blackboard slot 20, and advances the index cyclically.
 * RobotCommonSkill steps through up to four skills in order and sums their cooldowns into one
 * combined cooldown, which starts when the sequence runs out.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Security.Cryptography;
using UnityEngine.AI;
using cs;
using dataconfig;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_SkillSys;


namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("AIPlayerChooseNormalSkill")]
    public class AIPlayerRobotChooseNormalSkill : Action
    {

        NS_Actor.IActor m_self = null;
        BlackBoard BB = null;

        List<SkillInfo> m_skillList = null;
        public SharedInt curSkillIndex;
        public SharedInt skillIDVariable;
        public SharedFloat frequenceVariable;
        public string BB_rangeVariable;
        public string BB_rangeMin = "SkillRangeMin";

        public string BB_isLockTarget = "isLockTarget";
        public SharedBool isFirstSkill;
        public SharedFloat skillActionTime;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            InitSkillList();
        }
        void InitSkillList()
        {
            m_skillList = null;
            Dictionary<int, NS_Player.stSkillGroup> dictionary = ((NS_Player.PlayerData)m_self.GetActorData()).GetNormalSkillGroup();
            // Only a dictionary with exactly one group is used, and the lookup reads key 1. With
            // zero groups or several, the list stays null and OnUpdate fails on every tick.
            if (dictionary != null && dictionary.Count == 1)
            {
                m_skillList = dictionary[1].skillGroup;
            }
        }

        bool CheckSkillIsCanFire(SkillInfo skillInfo)
        {
            if (skillInfo.IsInCD())
            {
                return false;
            }
            return true;
        }

        public override TaskStatus OnUpdate()
        {
            if (m_skillList == null)
            {
                return TaskStatus.Failure;
            }
            SkillInfo skillInfo = null;
            // The scan runs from the shared index to the end without wrapping, so skills before
            // the index are not considered this tick.
            for (int i = curSkillIndex.Value; i < m_skillList.Count; i++)
            {
                SkillInfo s = m_skillList[i];
                if (CheckSkillIsCanFire(s))
                {
                    // isFirstSkill is true only when the chosen skill sits at position 0 of the
                    // group.
                    if (i == 0)
                    {
                        isFirstSkill.Value = true;
                    }
                    else
                    {
                        isFirstSkill.Value = false;
                    }
                    skillActionTime.Value = s.GetShowSkillTime();
                    skillInfo = s;
                    skillIDVariable.Value = (int)skillInfo.GetID();
                    // nActionTime is in milliseconds, so 800 becomes a frequency value of 0.8
                    // seconds.
                    frequenceVariable.Value = (skillInfo.m_xlsData.nActionTime) / 1000f;
                    break;
                }
            }

            // The index advances even when no skill was found, wrapping at the end: with 3 skills,
            // 2 becomes 0.
            curSkillIndex.Value = (curSkillIndex.Value + 1) % m_skillList.Count;

            if (skillInfo == null)
            {
                return TaskStatus.Failure;
            }
            
            // Despite its name, this starts as the skill's maximum attack distance.
            float minDistance = skillInfo.GetMaxAttackDistance();
            float cachedMonsterRdadius = BB.GetFloat(23, 0f);
            // The pre-target uses the actor ID the guard tasks left in slot 20, with 0 when the
            // slot is unset.
            m_self.targetCtrl.SetTargetID(NS_Actor.TargetComp.TargetType.E_ACTOR_PRE_TARGET, BB.GetULong(20, 0), skillInfo.GetID());
            // Short-range skills are padded by the target radius cached in slot 23. For example, a
            // reach of 2.0 with a radius of 1.5 gives 3.4, while a reach of 4 is left as is.
            if (cachedMonsterRdadius > 0 && minDistance < 3.5f)
            {
                minDistance = minDistance + cachedMonsterRdadius - 0.1f;
            }
            BB.SetFloat(BB_rangeVariable, minDistance);
            BB.SetBool(BB_isLockTarget, skillInfo.GetIsLockTarget != 0);
            // A negative minimum attack distance is clamped to 0.
            BB.SetFloat(BB_rangeMin, Math.Max(0, skillInfo.GetMinAttackDistance()));

            return TaskStatus.Success;
        }
    }

    /// <summary>
    /// Runs a short sequence of up to four skills, one per GetNextSkillID call, then blocks further
    /// skills for the summed cooldown of that sequence.
    /// </summary>
    public class RobotCommonSkill
    {
        /// <summary>
        /// 0 between sequences, 1 once a sequence has started; the combined cooldown only blocks in
        /// state 0.
        /// </summary>
        int m_state;
        float m_totleCD;
        float m_startTime;
        /// <summary>
        /// Fixed four slots; a null slot ends the sequence early.
        /// </summary>
        SkillInfo[] m_skills = new SkillInfo[4];
        SkillInfo m_curSkill;

        public void Clear()
        {
            Back2Normal();
            m_totleCD = 0;
            for(int i = 0; i < m_skills.Length; ++i)
            {
                m_skills[i] = null;
            }
        }
        void Back2Normal()
        {
            m_state = 0;
            m_curSkill = null;
        }

        public float GetLeftCDTime()
        {
            // Example: starting at 10 with a total of 5, a call at time 12 returns 3, and one at
            // 16 returns 0.
            float leftTime = m_startTime + m_totleCD - Time.time;
            return leftTime < 0 ? 0 : leftTime;
        }

        public RobotCommonSkill()
        {
            
        }

        /// <summary>
        /// Copies at most four skills. Slots beyond the list's length keep whatever they held
        /// before, so a shorter list should follow Clear.
        /// </summary>
        public void Init(List<SkillInfo> listSkill, int index, NS_Actor.IActor actor)
        {
            int count = listSkill.Count < m_skills.Length ? listSkill.Count : m_skills.Length;
            for (int i = 0; i < count; ++i)
            {
                m_skills[i] = listSkill[i];
            }
        }

        public int GetNextSkillID()
        {
            if (IsInCD())
                return -1;

            // With no current skill the lookup gives -1, so the sequence starts at slot 0.
            int index = FindIndexBySkill(m_curSkill) + 1;
            // Running past the last slot or into an empty one ends the sequence, starts the
            // combined cooldown and returns -1.
            if (index >= m_skills.Length || m_skills[index] == null)
            {
                StartCD();
                return -1;
            }

            m_curSkill = m_skills[index];
            // The first skill of a sequence resets the running total, so each cooldown covers only
            // that sequence.
            if (m_state == 0)
            {
                m_state = 1;
                m_totleCD = 0;
            }
            // Example: skills with cooldowns of 2 and 3 used in one sequence give a combined
            // cooldown of 5.
            m_totleCD += m_curSkill.GetCD();
            return (int)m_curSkill.m_xlsData.nSkillID;
        }

        int FindIndexBySkill(SkillInfo sInfo)
        {
            if (sInfo == null)
                return -1;

            int len = m_skills.Length;
            for (int i = 0; i < len; ++i)
            {
                if (sInfo == m_skills[i])
                    return i;
            }
            return -1;
        }

        public bool IsInCD()
        {
            // True only while time remains and no sequence is active; a started sequence is not
            // blocked by an older cooldown.
            return GetLeftCDTime() > 0 && m_state == 0;
        }

        void StartCD()
        {
            // Recording the start time and returning to state 0 makes IsInCD block the next calls
            // until the summed cooldown has elapsed.
            m_startTime = Time.time;
            Back2Normal();
        }
    }
}
