/*
 * Counts how many times the hero casts each skill and can dispatch a notice to Lua when a cast
 * matches a check mode. Casts come in through CastSkill, and the mode is set by
 * StartCheckSkillType or StartCheckSkillID and reset by StopCheck. ToSrv flattens the counts into
 * a Hashtable keyed iSkillNID and iSkillN, numbered from 1 in first-cast order.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

 
 public class SkillUseLog
{
    public string m_strNameType = "UserBatSkill";

    public Dictionary<uint, int> m_dictSkill = new Dictionary<uint, int>();
    private List<uint> m_lstSkill = new List<uint>();
    private Hashtable m_htb = new Hashtable();    
    private SkillCheck m_skillCheck;
    /// <summary>
    /// Its meaning depends on the mode: an exact skill ID for CHECK_ID, or the first of four
    /// normal-skill IDs for the two range modes.
    /// </summary>
    private int m_notifySkillID;

    public void AddToContainer()
    {
        AddStr("type", m_strNameType);
        for (int i = 0; i < m_lstSkill.Count; ++i)
        {
            AddStr(string.Format("iSkill{0}ID", i + 1), (int)m_lstSkill[i]);
            AddStr(string.Format("iSkill{0}", i + 1), m_dictSkill[m_lstSkill[i]]);
        }
    }

    public Hashtable ToSrv()
    {        
        AddToContainer();        
        return m_htb;
    }
    void AddStr(string key, int val)
    {
        if (!m_htb.ContainsKey(key))
            m_htb.Add(key, val);
        else
            m_htb[key] = val;
    }

    void AddStr(string key, string val)
    {
        if (!m_htb.ContainsKey(key))
            m_htb.Add(key, val);
        else
            m_htb[key] = val;
    }

    //基本所有技能
    public void CastSkill(uint skillID, NS_Actor.IActor caster)
    {
        if (caster == null)
            return;
        // Casts by non-hero actors are ignored.
        if (caster.IsHero)
        {
            AddSkill(skillID);
        }
    }

    void AddSkill(uint skillID)
    {
        if(! m_dictSkill.ContainsKey(skillID))
        {
            m_dictSkill[skillID] = 1;
            m_lstSkill.Add(skillID);
        }
        else
        {
            m_dictSkill[skillID]++;
        }

        if(m_skillCheck == SkillCheck.CHECK_ID)
        {
            if(skillID == m_notifySkillID)
                LuaNotifier.Instance.dispatchCmd(" MSG_NOTIFY_SKILL_USE");
        }
        else if(m_skillCheck == SkillCheck.CHECK_IS_NORMAL)
        {
            // With notify ID 1000, skills 1000 to 1003 count as normal, and 999 or 1004 do not.
            if (skillID < (m_notifySkillID + 4) && skillID >= m_notifySkillID)
                LuaNotifier.Instance.dispatchCmd("MSG_SKILL_USE_NORMALSKILL");
        }
        else if (m_skillCheck == SkillCheck.CHECK_NOT_NORMAL)
        {
            // This is the exact opposite of the normal range, so one cast triggers only one of the
            // two range messages.
            if (skillID >= (m_notifySkillID + 4) || skillID < m_notifySkillID)
                LuaNotifier.Instance.dispatchCmd("MSG_SKILL_USE_COMMONSKILL");
        }

    }

    /// <summary>
    /// Clears only the counts and the table. The check mode and notify ID stay set until StopCheck.
    /// </summary>
    public void Clear()
    {
        m_dictSkill.Clear();
        m_lstSkill.Clear();
        m_htb.Clear();
    }
    private enum SkillCheck
    {
        NONE = 0,
        CHECK_IS_NORMAL = 1,
        CHECK_NOT_NORMAL = 2,
        CHECK_ID = 3
    }

    public void StartCheckSkillType(int normalSkillID, bool isNotifyInUse)
    {
        m_notifySkillID = normalSkillID;
        if(isNotifyInUse)
            m_skillCheck = SkillCheck.CHECK_IS_NORMAL;
        else
            m_skillCheck = SkillCheck.CHECK_NOT_NORMAL;
    }
    public void StartCheckSkillID(int skillID)
    {
        m_skillCheck = SkillCheck.CHECK_ID;
        m_notifySkillID = skillID;


    }
    public void StopCheck()
    {
        m_skillCheck = SkillCheck.NONE;
    }

}
