/*
 * Per-skill node. Each event updates a breakdown by hurt type and a breakdown by target, then the
 * skill's event count. Each breakdown keeps a dictionary for lookup and a list, sorted by hurt at
 * most every five seconds, for display; the two hold the same entries.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using NS_Actor;
using Framework;
using cs;
using dataconfig;

public class HurtStatisticsSkill : HurtStatisticsData
{
    private List<HurtStatisticsData> m_hurtTypeList = new List<HurtStatisticsData>();
    public List<HurtStatisticsData> HurtTypeList { get { return m_hurtTypeList; } }

    private Dictionary<UInt32, HurtStatisticsData> m_hurtTypeDic = new Dictionary<UInt32, HurtStatisticsData>();

    private List<HurtStatisticsData> m_targetList = new List<HurtStatisticsData>();
    public List<HurtStatisticsData> TargetList { get { return m_targetList; } }

    private Dictionary<UInt64, HurtStatisticsData> m_targetDic = new Dictionary<UInt64, HurtStatisticsData>();

    /// <summary>
    /// IDs 1 to 4 get fixed names matching StatisticsType. Any other ID is looked up in the skill
    /// table, and the name stays null when that entry is invalid.
    /// </summary>
    public void InitData(UInt32 skillID)
    {
        m_id = skillID;

        switch (skillID)
        {
            case 1:
                m_name = "未统计伤害瓢字";
                break;

            case 2:
                m_name = "未统计治疗瓢字";
                break;

            case 3:
                m_name = "Buff";
                break;

            case 4:
                m_name = "Dota";
                break;

            default:
                var skillData = GameKernel.GetDataCenter().GetResBinData().GetSkillXlsData(skillID);

                if (!skillData.Invalid())
                {
                    m_name = skillData.szSkillName;
                }

                break;
        }
    }

    public void RefreshData(IActor actor, uint skillID, Int32 hurtKey, Int64 damage)
    {
        // The order matters: SetHurtTypeData recomputes this skill's m_hurt, and SetTargetData
        // relies on that total for the target ratios.
        SetHurtTypeData(hurtKey, damage);
        SetTargetData(actor, skillID, hurtKey, damage);

        m_count++;
    }

    private void SetHurtTypeData(Int32 hurtKey, Int64 damage)
    {
        HurtStatisticsHurtType data;

        // The key is the hurt key cast to UInt32, so a negative key wraps to a large unsigned
        // value.
        if (!m_hurtTypeDic.ContainsKey((UInt32)hurtKey))
        {
            data = new HurtStatisticsHurtType();
            m_hurtTypeDic.Add((UInt32)hurtKey, data);
            m_hurtTypeList.Add(data);
        }
        else
        {
            data = m_hurtTypeDic[(UInt32)hurtKey] as HurtStatisticsHurtType;
        }

        data.RefreshData(hurtKey, damage);
        // The skill's total becomes the sum of its hurt-type totals.
        SetHurt(m_hurtTypeDic);
        SetChildRatio(m_hurtTypeDic);
        Sort(m_hurtTypeList);
    }

    private void SetTargetData(IActor actor, uint skillID, Int32 hurtKey, Int64 damage)
    {
        UInt64 targetID = actor.GetID();
        HurtStatisticsTarget data;

        if (!m_targetDic.ContainsKey(targetID))
        {
            data = new HurtStatisticsTarget();
            m_targetDic.Add(targetID, data);
            m_targetList.Add(data);
        }
        else
        {
            data = m_targetDic[targetID] as HurtStatisticsTarget;
        }

        data.RefreshData(actor, hurtKey, damage);
        // No SetHurt is called here. Target ratios are divided by the total just recomputed from
        // the hurt types.
        SetChildRatio(m_targetDic);
        Sort(m_targetList);
    }
}
