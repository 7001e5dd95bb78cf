/*
 * Runs a chain of up to four skills cast in slot order. Each use moves a pointer to the next slot
 * and wraps back to slot 0 after the last filled slot. After a step it starts one shared cooldown
 * for the steps cast so far. Init fills the slots and sends the first slot's icon to Lua.
 * OnHandleUse is called when a skill fires and matches it either directly or through a
 * buff-substituted skill, and Use then advances the chain and refreshes the next icon. Update is
 * meant to run each frame: it expires a finished cooldown, then CheckBeginCool decides whether the
 * current step should start cooldown.
 */
using System.Collections.Generic;
using cs;
using LuaInterface;
using UnityEngine;

namespace NS_SkillSys
{
    public class CommonSkill
    {
        private NS_Actor.IActor m_ownActor;
        /// <summary>
        /// Chain slots in cast order. Init fills them from index 0 and nulls the rest, so the first
        /// null slot marks the end of the chain.
        /// </summary>
        private SkillInfo[] m_skills = new SkillInfo[4];
        /// <summary>
        /// Config IDs of the slotted skills. Init rebuilds this list and Reset empties it;
        /// isSkillInList searches it.
        /// </summary>
        private List<uint> m_skillIDs = new List<uint>();
        
        /// <summary>
        /// Button index set by Init and sent with every Lua message so the UI can tell which chain
        /// the message is about.
        /// </summary>
        private int m_index = -1;

        // 相应状态
        private int m_iState;
        /// <summary>
        /// Slot index of the next skill to cast; 0 when the chain is idle or has wrapped.
        /// </summary>
        private float m_fBeginCool;
        /// <summary>
        /// Cooldown length in seconds, counted from m_fBeginCool. A value of -1 means no cooldown
        /// is running; only values above 0 count as cooling.
        /// </summary>
        private float m_fTotleCoolTime = -1;
        private SkillInfo m_curSkill;
        /// <summary>
        /// Substitute skill matched through a buff in OnHandleUse. When set, EnterCD uses its
        /// cooldown instead of summing the slots, and then clears it.
        /// </summary>
        private SkillInfo m_buffSkill = null;
        private bool m_bInit = false;
        /// <summary>
        /// Makes sure MSG_SKILL_ENTER_MONITOR is sent only once per step. Use clears it.
        /// </summary>
        private bool m_bResetMonitorTime = false;
        /// <summary>
        /// Whether m_curSkill sits in the last filled slot. This selects which branch of
        /// CheckBeginCool applies.
        /// </summary>
        private bool m_bIsFinalSkill = false;


        public SkillInfo[] Skills
        {
            get { return m_skills; }
        }

        /// <summary>
        /// Listens for the fight UI standby message so the first slot's icon is sent again once the
        /// UI is ready. m_bInit keeps the listener from being added twice.
        /// </summary>
        private void RegisterEvent()
        {
            m_bInit = true;
            Messenger.AddListener("MSG_SKILL_FIGHTUI_STANDBY", OnInitFightUIBtn);
        }

        private void UnRegisterEvent()
        {
            m_bInit = false;
            Messenger.RemoveListener("MSG_SKILL_FIGHTUI_STANDBY", OnInitFightUIBtn);
        }

        public CommonSkill()
        {
        }

        /// <summary>
        /// Removes the listener only if Init added it, then empties the slots.
        /// </summary>
        public void OnDestroy()
        {
            if (m_bInit)
            {
                UnRegisterEvent();
            }
            Clear();
        }

        /// <summary>
        /// A null list still registers the listener but keeps the previous slots. A list longer
        /// than four is cut to four. Example: two skills fill slots 0 and 1, set slots 2 and 3 to
        /// null, and put two IDs in m_skillIDs.
        /// </summary>
        public void Init(List<SkillInfo> lstSkill, int index, NS_Actor.IActor actor)
        {
            m_ownActor = actor;
            if (!m_bInit)
            {
                RegisterEvent();
            }

            if (null == lstSkill)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    Debugger.LogError("Common init Error");
                return;
            }

            m_skillIDs.Clear();
            int count = lstSkill.Count;
            if (count > m_skills.Length)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    Debugger.Log("Common init out of range");
                count = m_skills.Length;
            }

            m_fTotleCoolTime = -1;
            m_index = index;
            // Trailing slots are nulled so that a shorter list does not leave skills from an
            // earlier Init behind.
            for (int i = count; i < m_skills.Length; i++)
            {
                m_skills[i] = null;
            }
            for (int i = 0; i < count; i++)
            {
                m_skills[i] = lstSkill[i];
                m_skillIDs.Add(lstSkill[i].GetConfigData.ID);
            }

            // The icon is sent right away as well as on standby.
            OnInitFightUIBtn();
        }

        private void Back2Normal()
        {
            m_curSkill = null;
            m_iState = 0;
        }

        /// <summary>
        /// Sets the cooldown to 0 rather than -1 and leaves m_skillIDs untouched.
        /// </summary>
        public void Clear()
        {
            Back2Normal();
            m_fTotleCoolTime = 0;
            for (int i = 0; i < m_skills.Length; i++)
            {
                m_skills[i] = null;
            }
        }

        public List<uint> GetSkillIDList()
        {
            return m_skillIDs;
        }

        /// <summary>
        /// Only the first slot's icon is sent, and it is not greyed.
        /// </summary>
        private void OnInitFightUIBtn()
        {
            if (m_skills.Length == 0 || null == m_skills[0])
                return;
            SendSkillIconEvent(m_skills[0], false);
        }

        private void SendSkillIconEvent(SkillInfo sInfo, bool bGrey)
        {
            if (null == sInfo)
                return;

            // The value from GetComsumeVal, computed from the actor's attributes, becomes the last
            // argument of the icon message.
            int cd = sInfo.GetComsumeVal(m_ownActor.AttributeCalcCtrl);

            LuaNotifier.Instance.dispatchCmd("MSG_SKILL_UPDATEICON", m_index, sInfo.m_xlsData.nSkillID, bGrey, cd);
        }

        private void SendNxtSkillMsg(bool bGrey)
        {
            // Sends no icon when the pointer is past the array or points at an empty slot.
            if (m_iState >= m_skills.Length || null == m_skills[m_iState])
                return;
            SendSkillIconEvent(m_skills[m_iState], bGrey);
        }

        /// <summary>
        /// Casts the slot at m_iState, whatever slot the caller matched. Example: slots A, B, C,
        /// null with state 2 cast C; state 3 is null, so the state wraps to 0 and A's icon is sent
        /// greyed. If C has a charge left and A's IntervalCD is 1500 ms, a 1.5 s short cooldown is
        /// also sent.
        /// </summary>
        private void Use()
        {
            m_curSkill = m_skills[m_iState];
            m_iState++;
            m_bResetMonitorTime = false;
            m_bIsFinalSkill = IsFinalSkill(m_curSkill);

            bool bGrey = false;
            if (m_iState >= m_skills.Length || null == m_skills[m_iState])
            {
                m_iState = 0;
                bGrey = true;
                if (m_curSkill.TotalCDCount >= 1 && m_skills[0].m_xlsData.IntervalCD > 0)
                {
                    LuaNotifier.Instance.dispatchCmd("MSG_SKILL_ENTER_SHORT_CD", m_index,
                        m_skills[0].m_xlsData.IntervalCD / 1000f,
                        m_skills[0].m_xlsData.IntervalCD / 1000f);
                }
            }

            SendNxtSkillMsg(bGrey);
        }

        /// <summary>
        /// Scans the slots in order. A direct match only advances the chain. Otherwise skillCtrl is
        /// asked for each slot's buff substitute; on a match the substitute is stored, the slot
        /// skill is entered and, for normal-type skills, one charge is spent. Returns false when no
        /// slot matches, leaving all state unchanged.
        /// </summary>
        public bool OnHandleUse(SkillInfo sInfo, SkillCtrl skillCtrl)
        {
            for (int i = 0; i < m_skills.Length; i++)
            {
                if (sInfo == m_skills[i])
                {
                    Use();
                    return true;
                }

                if (m_skills[i] != null)
                {
                    SkillInfo customSkill = skillCtrl.GetSkillInfoByBuff(m_skills[i].GetID());
                    if (customSkill == sInfo)
                    {
                        m_buffSkill = customSkill;
                        m_skills[i].Enter(m_ownActor);

                        if (m_skills[i].IsSkillType(EnumSpellType.ENUM_SPELL_TYPE_NORMAL))
                        {
                            // The charge timer starts only when the first charge is taken from a
                            // full stack. Example: max 3 and total 3 sets ResetCDTime to now, and
                            // the total then drops to 2.
                            if (m_skills[i].TotalCDCount == m_skills[i].MaxCDCount)
                            {
                                m_skills[i].ResetCDTime = Time.time;
                            }

                            m_skills[i].TotalCDCount--;
                            // Lua is told of the new charge count only for the hero and only when
                            // the skill has more than one charge.
                            if (m_ownActor.IsHero && m_skills[i].MaxCDCount > 1)
                            {
                                LuaNotifier.Instance.dispatchCmd("MSG_SKILL_CD_COUNT_CHANGE", m_skills[i].GetID(),
                                    m_skills[i].TotalCDCount, m_skills[i].MaxCDCount);
                            }
                        }

                        Use();
                        return true;
                    }
                }
            }

            return false;
        }

        public bool IsCoolDowm()
        {
            return m_fTotleCoolTime > 0;
        }

        /// <summary>
        /// Does nothing without a current step or while a cooldown above 0.001 s is running. A
        /// non-final step starts cooldown once its input window closes, and before that sends the
        /// monitor message once with the window's end time. The final step instead starts cooldown
        /// while still casting, but only when no charges remain.
        /// </summary>
        private void CheckBeginCool(float timeNow)
        {
            if (null == m_curSkill || m_fTotleCoolTime >= 0.001f)
                return;
            // 最后一个技能  因为可能最后一个技能并没有达到CD时间就需要先CD
            if (!m_bIsFinalSkill && !m_curSkill.HadResetCD)
            {
                if (m_curSkill.IsInputEndTime(timeNow))
                {
                    EnterCD(timeNow);
                }
                else if (!m_bResetMonitorTime)
                {
                    m_bResetMonitorTime = true;
                    LuaNotifier.Instance.dispatchCmd("MSG_SKILL_ENTER_MONITOR", m_index,
                        m_curSkill.GetInputEndTime());
                }
            }
            else if (m_curSkill.SkillIng && !m_curSkill.HadResetCD && m_curSkill.TotalCDCount < 1)
            {
                EnterCD(timeNow);
            }
        }

        /// <summary>
        /// Sums the cooldowns of slots 0 up to the cast slot. Example: a cast in slot 1 with
        /// cooldowns of 2 s and 3 s gives 5 s. If ResetCDTime is 10 and now is 12, the remaining
        /// time sent is 3 s, and 5 s is sent as the total.
        /// </summary>
        private void EnterCD(float timeNow)
        {
            m_fBeginCool = timeNow;
            m_fTotleCoolTime = 0;
            // Must run before Back2Normal clears m_curSkill. If the skill is not found, index is
            // -1, both loops are skipped and the sum stays 0.
            int index = FindIndexBySkill(m_curSkill);
            Back2Normal();
            SkillInfo cd = null;
            if (m_buffSkill != null)
            {
                m_fTotleCoolTime = m_buffSkill.GetCD();
                cd = m_buffSkill;
            }
            else
            {
                for (int i = 0; i <= index; i++)
                {
                    if (m_skills[i] != null)
                    {
                        m_fTotleCoolTime += m_skills[i].GetCD();
                    }
                }

                cd = m_skills[0];
            }

            // Keeps the unadjusted total for the Lua message. m_fTotleCoolTime itself stays
            // reduced by the elapsed time.
            float totalCD = m_fTotleCoolTime;

            if (cd != null && cd.ResetCDTime < timeNow && cd.TotalCDCount >= 0)
            {
                //充值CD 减去中间已经经过的时间
                m_fTotleCoolTime -= (timeNow - cd.ResetCDTime);
            }

            LuaNotifier.Instance.dispatchCmd("MSG_SKILL_ENTER_CD", m_index, m_fTotleCoolTime,
                m_skills[0].m_xlsData.nSkillID, totalCD);

            // Marks every step up to the cast one as in cooldown.
            for (int i = 0; i <= index; i++)
            {
                if (m_skills[i] != null)
                {
                    m_skills[i].IsEnterCD = true;
                }
            }

            // After a buff substitute, slot 0's skill is exited and the substitute is dropped.
            if (null != m_buffSkill)
            {
                m_skills[0].Exit();
                m_buffSkill = null;
            }
        }

        /// <summary>
        /// Cancels the cooldown and tells Lua that 0 s remain, passing slot 0's consume value as
        /// the last argument.
        /// </summary>
        public void ResetCD()
        {
            m_fTotleCoolTime = -1;
            m_fBeginCool = 0;
            if (m_skills.Length != 0 && null != m_skills[0])
            {
                int cd = m_skills[0].GetComsumeVal(m_ownActor.AttributeCalcCtrl);
                m_skills[0].ResetCD();
                LuaNotifier.Instance.dispatchCmd("MSG_SKILL_ENTER_CD", m_index, 0, m_skills[0].m_xlsData.nSkillID,
                    cd);
            }
        }

        /// <summary>
        /// Matches by reference. Returns -1 for null or for a skill not in any slot.
        /// </summary>
        private int FindIndexBySkill(SkillInfo sInfo)
        {
            if (null == sInfo)
                return -1;

            int length = m_skills.Length;
            for (int i = 0; i < length; i++)
            {
                if (sInfo == m_skills[i])
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// Example: begin 100, total 5, now 103 gives 2. When there is no cooldown (-1 with begin
        /// 0) the result is negative and clamps to 0.
        /// </summary>
        public float GetLeftCDTime()
        {
            float leftTime = m_fBeginCool + m_fTotleCoolTime - Time.time;
            return leftTime < 0 ? 0 : leftTime;
        }

        /// <summary>
        /// Restarts the cooldown from now with the given length and passes it on to slot 0's skill.
        /// </summary>
        public void SetLeftCDTime(float time)
        {
            m_fBeginCool = Time.time;
            m_fTotleCoolTime = time;
            if (m_skills[0] != null)
            {
                m_skills[0].SetLeftCD(time);
            }
        }

        /// <summary>
        /// Expiry is checked first so that a new cooldown can start in the same frame.
        /// </summary>
        public void Update(float timeNow)
        {
            if (m_fTotleCoolTime > 0 && m_fTotleCoolTime + m_fBeginCool < timeNow)
            {
                m_fTotleCoolTime = -1;
                m_fBeginCool = 0;
            }

            CheckBeginCool(timeNow);
        }

        /// <summary>
        /// Returns the ID of the slot at m_iState. When the current step is the last filled slot,
        /// it returns the current skill's ID instead. Example: slots A, B after casting B give
        /// state 0, but B's ID is returned until Back2Normal clears m_curSkill. With no current
        /// skill, index is 0 and that branch is skipped.
        /// </summary>
        public int GetWillUseSkillIDForUI()
        {
            int iState = m_iState;

            if (iState > m_skills.Length || null == m_skills[iState])
                return -1;
            int indexCur = FindIndexBySkill(m_curSkill);
            int index = indexCur + 1;
            if (index != 0 && (index >= m_skills.Length || null == m_skills[index]))
            {
                if (m_curSkill != null)
                {
                    return (int) m_curSkill.m_xlsData.nSkillID;
                }

                return -1;
            }

            return (int) m_skills[iState].m_xlsData.nSkillID;
        }

        /// <summary>
        /// Same result as the overload above. isNextSkill depends on the slot array's length rather
        /// than on how many slots are filled, and isInCd is true while GetLeftCDTime is above 0.
        /// </summary>
        public int GetWillUseSkillIDForUI(out bool isNextSkill, out bool isInCd)
        {
            int iState = m_iState;
            isNextSkill = m_skills.Length > 1;
            isInCd = GetLeftCDTime() > 0;

            if (iState > m_skills.Length || null == m_skills[iState])
                return -1;
            int indexCur = FindIndexBySkill(m_curSkill);
            int index = indexCur + 1;
            if (index != 0 && (index >= m_skills.Length || null == m_skills[index]))
            {
                if (m_curSkill != null)
                {
                    return (int) m_curSkill.m_xlsData.nSkillID;
                }

                return -1;
            }

            return (int) m_skills[iState].m_xlsData.nSkillID;
        }

        public int GetFirstSkillIDForUI()
        {
            if (m_skills.Length == 0 || null == m_skills[0])
                return -1;

            return (int) m_skills[0].m_xlsData.nSkillID;
        }

        /// <summary>
        /// Compares the int argument against the stored uint config IDs.
        /// </summary>
        public bool isSkillInList(int skillID)
        {
            for (int i = 0; i < m_skillIDs.Count; i++)
            {
                if (m_skillIDs[i] == skillID)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Moving the start time earlier shortens the remaining time. Example: begin 100, total 5,
        /// reduce 2 moves the end from 105 to 103. This only applies when begin is above 0, and
        /// begin is floored at 0.
        /// </summary>
        public void ReduceCD(float reduceCD)
        {
            if (m_fBeginCool > 0)
                m_fBeginCool -= reduceCD;
            if (m_fBeginCool < 0)
                m_fBeginCool = 0;
        }

        /// <summary>
        /// Clears only the ID list; the slots stay filled.
        /// </summary>
        public void Reset()
        {
            m_skillIDs.Clear();
        }

        public bool IsExist(SkillInfo sInfo)
        {
            if (sInfo == null)
                return false;

            for (int i = 0; i < m_skills.Length; i++)
            {
                if (m_skills[i] == sInfo)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Walks back to the last non-null slot and returns true only if sInfo is that skill.
        /// Example: with A, B, null, null only B returns true.
        /// </summary>
        public bool IsFinalSkill(SkillInfo sInfo)
        {
            if (null == sInfo)
            {
                return false;
            }

            int len = m_skills.Length;
            for (int i = len - 1; i >= 0; i--)
            {
                if (m_skills[i] == null)
                {
                    continue;
                }

                if (sInfo == m_skills[i])
                {
                    return true;
                }

                return false;
            }

            return false;
        }
    }
}
