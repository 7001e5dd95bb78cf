/*
 * Leaf node that aggregates the damage of one hurt type within a skill. RefreshData updates min,
 * max, count, total and a truncated average per event, and remembers the key. Name turns the key
 * into a display label, using the "未知：" prefix followed by the key's number for unlisted values.
 */
using System;
using UnityEngine;
using NS_Actor;
using cs;

public class HurtStatisticsHurtType : HurtStatisticsData
{
    private Int32 m_hurtKey;

    /// <summary>
    /// Rebuilds m_name from m_hurtKey on every read instead of returning a stored name.
    /// </summary>
    public override string Name
    {
        get
        {
            switch ((EnumHpHurtType)m_hurtKey)
            {
                case EnumHpHurtType.ENUM_HURT_NORMAL:                   m_name = "普通攻击";                break;
                case EnumHpHurtType.ENUM_HURT_CURE:                     m_name = "恢复";                    break;
                case EnumHpHurtType.ENUM_HURT_DODGE:                    m_name = "闪避";                    break;
                case EnumHpHurtType.ENUM_PHY_HURT_CRITICALHIT:          m_name = "物理会心一击";            break;
                case EnumHpHurtType.ENUM_ELEM_HURT_CRITICALHIT:         m_name = "元素会心一击";            break;
                case EnumHpHurtType.ENM_THE_GREAT_SPIRIT:               m_name = "浩然正气";                break;
                case EnumHpHurtType.ENM_WIND_AND_WAVES:                 m_name = "乘风破浪";                break;
                case EnumHpHurtType.ENM_UNARMED_COUNTER_MOVE:           m_name = "借力打力";                break;
                case EnumHpHurtType.ENM_LIFE_AND_GROWTH_IN_NATURE:      m_name = "生生不息";                break;
                case EnumHpHurtType.NUM_WALK_WITH_DAINTY_STEPS:         m_name = "凌波微步";                break;  
                
                case EnumHpHurtType.ENUM_HURT_BLOCK:                    m_name = "格挡";                    break;
                case EnumHpHurtType.ENUM_HURT_CRIT_BLOCK:               m_name = "暴击格挡";                break;
                case EnumHpHurtType.ENUM_HURT_CRITICALHIT:              m_name = "暴击";                    break;
                case EnumHpHurtType.ENUM_HURT_CRITICALHIT2:             m_name = "重击";                    break;
                case EnumHpHurtType.ENUM_HURT_CRITICALHIT3:             m_name = "卓越一击";                break;
                case EnumHpHurtType.ENUM_HURT_CRITICALHIT4:             m_name = "会心一击";                break;
                case EnumHpHurtType.ENUM_HURT_CRITICALHIT5:             m_name = "致命一击";                break;
                case EnumHpHurtType.ENUM_HURT_CRITICALKILL:             m_name = "必杀";                    break;
                case EnumHpHurtType.ENUM_HURT_NEW_ARTIFACT_ATTACK:      m_name = "新神器攻击";              break;
                case EnumHpHurtType.ENUM_HURT_NEW_ARTIFACT_SHIELD:      m_name = "新神器生成护盾";          break;
                case EnumHpHurtType.ENUM_HURT_NEW_ARTIFACT_FAN:         m_name = "新神器扇子";             break;
                default:                                                m_name = "未知：" + m_hurtKey;      break;
            }

            return m_name;
        }
    }

    public void RefreshData(Int32 hurtKey, Int64 damage)
    {
        SetHurt(hurtKey, damage);
    }

    /// <summary>
    /// m_count is incremented before the division, so it is never zero there. The average
    /// truncates: hits of 10 and 15 give total 25, count 2, average 12. The parent keys this object
    /// by hurtKey, so m_hurtKey is rewritten with the same value each time.
    /// </summary>
    private void SetHurt(Int32 hurtKey, Int64 damage)
    {
        m_minHurt = System.Math.Min(damage, m_minHurt);
        m_maxHurt = System.Math.Max(damage, m_maxHurt);
        m_count ++;
        m_hurt += damage;
        m_avgHurt = m_hurt / m_count;
        m_hurtKey = hurtKey;
    }
}
