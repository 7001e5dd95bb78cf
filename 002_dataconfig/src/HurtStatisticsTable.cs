/*
 * Groups statistics by skill. On each event it creates and names a skill node the first time an ID
 * is seen, forwards the event to it, then recomputes its own total as the sum of its skills,
 * updates each skill's ratio and sorts the skill list by hurt at most every five seconds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using NS_Actor;
using Framework;
using cs;

public class HurtStatisticsTable : HurtStatisticsData
{
    private List<HurtStatisticsData> m_skillList = new List<HurtStatisticsData>();
    public List<HurtStatisticsData> SkillList { get { return m_skillList; } }

    private Dictionary<UInt32, HurtStatisticsData> m_skillDic = new Dictionary<UInt32, HurtStatisticsData>();
    public Dictionary<UInt32, HurtStatisticsData> SkillDic { get { return m_skillDic; } }

    public void RefreshData(IActor owner, IActor actor, uint skillID, Int32 hurtKey, Int64 damage)
    {
        HurtStatisticsSkill skill;

        if (!m_skillDic.ContainsKey(skillID))
        {
            skill = new HurtStatisticsSkill();
            skill.InitData(skillID);
            m_skillDic.Add(skillID, skill);
            m_skillList.Add(skill);
        }
        else
        {
            skill = m_skillDic[skillID] as HurtStatisticsSkill;
        }

        // actor is forwarded as the skill's target, so per-target rows are keyed by that actor's
        // ID.
        skill.RefreshData(actor, skillID, hurtKey, damage);
        SetHurt(m_skillDic);
        SetChildRatio(m_skillDic);
        Sort(m_skillList);
    }
}
