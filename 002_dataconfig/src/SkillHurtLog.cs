/*
 * Adds up damage per skill ID and per monster ID in the order each ID first appears. ToSrv then
 * flattens the totals into a Hashtable with 1-based keys such as iSkill1ID and iSkill1Damage.
 * Clear resets both tallies and the table.
 */
using NS_Actor;
using NS_SkillSys;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

 
 public class SkillHurtLog
{
    // Statistics
    public string m_strNameType = "UserBatDam";
    /// <summary>
    /// The list keeps first-seen order, which sets the key numbering, while the dictionary holds
    /// the running totals.
    /// </summary>
    private List<uint> m_lstSkill = new List<uint>();
    private Dictionary<uint, int> m_dictSkill = new Dictionary<uint, int>();
    private List<uint> m_lstNpc = new List<uint>();
    private Dictionary<uint, int> m_dictNpc = new Dictionary<uint, int>();
    private Hashtable m_htb = new Hashtable();

    private void AddStr(string key, int val)
    {
        if (!m_htb.ContainsKey(key))
            m_htb.Add(key, val);
        else
            m_htb[key] = val;
    }

    private void AddStr(string key, string val)
    {
        if (!m_htb.ContainsKey(key))
            m_htb.Add(key, val);
        else
            m_htb[key] = val;
    }

    /// <summary>
    /// Keys left from a previous call stay in the table until Clear. If there are fewer skills now,
    /// old numbered keys remain.
    /// </summary>
    public void AddToContainer()
    {
        AddStr("type", m_strNameType);
        for (int i = 0; i < m_lstSkill.Count; ++i)
        {
            AddStr(string.Format("iSkill{0}ID", i + 1), (int)m_lstSkill[i]);
            AddStr(string.Format("iSkill{0}Damage", i + 1), m_dictSkill[m_lstSkill[i]]);
        }
        for (int i = 0; i < m_lstNpc.Count; ++i)
        {
            AddStr(string.Format("iMonster{0}ID", i + 1), (int)m_lstNpc[i]);
            AddStr(string.Format("iMonster{0}Damage", i + 1), m_dictNpc[m_lstNpc[i]]);
        }
    }

    public void HurtCalc(uint skillID, int val)
    {
        AddHurt(skillID, val, m_dictSkill, m_lstSkill);
    }

    public void NpcCalc(uint id, int val)
    {
        AddHurt(id, val, m_dictNpc, m_lstNpc);
    }

    /// <summary>
    /// HurtCalc(101,50), HurtCalc(202,30) and HurtCalc(101,20) give 101 a total of 70 at position 1
    /// and 202 a total of 30 at position 2.
    /// </summary>
    void AddHurt(uint skillID, int val, Dictionary<uint, int> dict, List<uint> lst)
    {
        if (!dict.ContainsKey(skillID))
        {
            dict[skillID] = 0;
            lst.Add(skillID);
        }
        dict[skillID] += val;
    }

    public Hashtable ToSrv()
    {
        AddToContainer();
        return m_htb;
    }

    public void Clear()
    {
        m_dictSkill.Clear();
        m_lstSkill.Clear();
        m_lstNpc.Clear();
        m_dictNpc.Clear();
        m_htb.Clear();
    }
}
