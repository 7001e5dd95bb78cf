/*
 * Tracks a cycle of normal attack skills. Use and OnUseSkill only flag an attack as active. While
 * that flag is set, each OnResponseSkillAction takes the skill at m_state, broadcasts
 * MSG_SKILL_USE_NORMALSKILL with it, and advances m_state, wrapping to 0 after the last slot.
 * OnHandleUseAtk advances the same pointer when a cast matches a slot directly or through a buff
 * substitute. Update ends the attack once the current skill's input window closes, and a
 * common-skill cast message ends it as well.
 */
using System.Collections.Generic;
using cs;
using LuaInterface;
using NS_Actor;

namespace NS_SkillSys
{
    public class NormalAttack
    {
        private IActor m_ownActor;
        public bool IsNormalAttack { get { return m_bIsNormalAttack; } }
        public int GetFireKey { get { return m_iFire; } }
        private bool m_bIsNormalAttack = false;
        private int m_state = 0;
        private SkillInfo m_curSkill;
        private bool m_bInit = false;
        public bool IsForbidState
        {
            get { return mIsForbidState; }
        }

        private SkillInfo[] m_normalSkill = new SkillInfo[4];
        /// <summary>
        /// Fire key stored by Init and exposed through GetFireKey.
        /// </summary>
        public int m_iFire = -1;

        /// <summary>
        /// Set only by SetForbidState and read through IsForbidState.
        /// </summary>
        private bool mIsForbidState = true;
        //暂时让普通技能的返回接口与Battle服的接口保持一致，即公共技能被释放时普通技能是不是释放状态变为否，攻击下标也变为0；

        void RegisterEvent()
        {
            m_bInit = true;
            Messenger.AddListener("MSG_SKILL_USE_COMMONSKILL", OnCastingCommonSkill);
        }

        void UnRegisterEvent()
        {
            m_bInit = false;
            Messenger.RemoveListener("MSG_SKILL_USE_COMMONSKILL", OnCastingCommonSkill);
        }

        /// <summary>
        /// Resets the cycle only while a normal attack is active.
        /// </summary>
        void OnCastingCommonSkill()
        {
            if (m_bIsNormalAttack)
            {
                Back2Normal();
            }
        }

        public NormalAttack()
        {
        }

        public void OnDestroy()
        {
            if (m_bInit)
            {
                UnRegisterEvent();
            }
        }

        public void Clear()
        {
            Back2Normal();
            int length = m_normalSkill.Length;
            for (int i = 0; i < length; i++)
            {
                m_normalSkill[i] = null;
            }
        }

        /// <summary>
        /// 为了修复技能bug112653
        /// </summary>
        /// <param name="bForbid"></param>
        public void SetForbidState(bool bForbid)
        {
            mIsForbidState = bForbid;
        }


        /// <summary>
        /// Clear runs before the null check, so a null list leaves every slot empty. The array is
        /// resized to the list's length, so unlike the default of four it can have any size,
        /// including zero.
        /// </summary>
        public void Init(List<SkillInfo> lstSkill, int inputFire, IActor actor)
        {
            m_ownActor = actor;
            if (!m_bInit)
            {
                RegisterEvent();
            }

            m_iFire = inputFire;
            Clear();

            if (null == lstSkill)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    Debugger.LogError("NormalAttack init Error");
                return;
            }

            int count = lstSkill.Count;
            if (count != m_normalSkill.Length)
            {
                m_normalSkill = new SkillInfo[count];
            }

            for (int i = 0; i < count; i++)
            {
                m_normalSkill[i] = lstSkill[i];
            }
        }
        void Back2Normal()
        {
            m_bIsNormalAttack = false;
            m_state = 0;
            m_curSkill = null;
        }

        /// <summary>
        /// Returns 0 for an index outside the array.
        /// </summary>
        public uint GetSkillIDByIndex(int index)
        {
            if (index >= 0 && index < m_normalSkill.Length)
            {
                return m_normalSkill[index].GetID();
            }
            return 0;
        }

        /// <summary>
        /// Returns 0 when the slot at the current state is empty.
        /// </summary>
        public uint GetCurStateSkillID()
        {
            if (null != m_normalSkill[m_state])
            {
                return m_normalSkill[m_state].m_xlsData.nSkillID;
            }
            return 0;
        }

        public void Use()
        {
            m_bIsNormalAttack = true;
        }

        /// <summary>
        /// Example: with three slots and state 2, slot 2 becomes current and the state wraps to 0.
        /// </summary>
        void UseAtk()
        {
            m_curSkill = m_normalSkill[m_state];
            m_state++;
            if (m_state >= m_normalSkill.Length)
            {
                m_state = 0;
            }
        }

        /// <summary>
        /// A direct match just advances the cycle. A buff-substituted match first enters the slot
        /// skill. In both cases the pointer moves from m_state, whatever slot matched. Returns
        /// false with no change when nothing matches.
        /// </summary>
        public bool OnHandleUseAtk(SkillInfo sInfo, SkillCtrl skillCtrl)
        {
            for (int i = 0; i < m_normalSkill.Length; i++)
            {
                if (sInfo == m_normalSkill[i])
                {
                    UseAtk();
                    return true;
                }

                if (m_normalSkill[i] != null)
                {
                    SkillInfo customSkill = skillCtrl.GetSkillInfoByBuff(m_normalSkill[i].GetID());
                    if (customSkill == sInfo)
                    {
                        m_normalSkill[i].Enter(m_ownActor);
                        UseAtk();
                        return true;
                    }
                }
            }

            return false;
        }

        void OnHandleUse()
        {
            if (m_curSkill != null)
            {
                Messenger.Broadcast("MSG_SKILL_USE_NORMALSKILL", m_curSkill);
            }
        }

        public void OnResponseSkillAction(int index)
        {
            if (!m_bIsNormalAttack)
                return;

            // When SkillDebugCheck(6) is true, the 1-based index argument picks the slot instead
            // of m_state. The state still advances afterwards.
            m_curSkill = m_normalSkill[m_state];
            if (SkillSys.SkillDebugCheck(6))
            {
                m_curSkill = m_normalSkill[index - 1];
            }
            OnHandleUse();
            m_state++;
            if (m_state >= m_normalSkill.Length)
            {
                m_state = 0;
            }
        }

        public void Update(float timeNow)
        {
            // Reads the field into a local once, then checks and uses that copy.
            var curSkill = m_curSkill;
            if (curSkill != null && curSkill.IsInputEndTime(timeNow))
            {
                Back2Normal();
            }
        }

        /// <summary>
        /// Only flags the attack as active; the cycle advances later in OnResponseSkillAction.
        /// </summary>
        public CheckSpellResult OnUseSkill(SkillInfo sInfo)
        {
            if (null == sInfo)
            {
                return CheckSpellResult.InvalidParam;
            }

            for (int i = 0; i < m_normalSkill.Length; i++)
            {
                if (sInfo == m_normalSkill[i])
                {
                    Use();
                    return CheckSpellResult.Success;
                }
            }

            return CheckSpellResult.InvalidParam;
        }

        public void UpdateIfForbinAttack()
        {
        }

    }
}
