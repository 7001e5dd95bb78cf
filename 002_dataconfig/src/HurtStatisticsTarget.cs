/*
 * Per-target record within a skill. It accumulates damage and sorts each event's hurt type into a
 * normal, dodge, advanced or other counter.
 */
using System;
using UnityEngine;
using NS_Actor;
using cs;

public class HurtStatisticsTarget : HurtStatisticsData
{
    public void RefreshData(IActor actor, Int32 hurtKey, Int64 damage)
    {
        // Refreshed with the latest actor object for this target ID on every event.
        m_actor = actor;
        SetHurt(damage);
        SetCount(hurtKey);
    }

    private void SetHurt(Int64 damage)
    {
        m_hurt += damage;
    }

    private void SetCount(Int32 hurtKey)
    {
        // Crit block and every crit variant count as advanced. Cure and plain block increment
        // nothing, and any unlisted type counts as other.
        switch ((EnumHpHurtType)hurtKey)
        {
            case EnumHpHurtType.ENUM_HURT_NORMAL:
                m_hitCount++;
                break;

            case EnumHpHurtType.ENUM_HURT_DODGE:
                m_dodgeCount++;
                break;

            case EnumHpHurtType.ENUM_HURT_CRIT_BLOCK:
            case EnumHpHurtType.ENUM_HURT_CRITICALHIT:
            case EnumHpHurtType.ENUM_HURT_CRITICALHIT2:
            case EnumHpHurtType.ENUM_HURT_CRITICALHIT3:
            case EnumHpHurtType.ENUM_HURT_CRITICALHIT4:
            case EnumHpHurtType.ENUM_HURT_CRITICALHIT5:
            case EnumHpHurtType.ENUM_HURT_CRITICALKILL:
                m_advancedCount++;
                break;

            case EnumHpHurtType.ENUM_HURT_CURE:
            case EnumHpHurtType.ENUM_HURT_BLOCK:
                break;

            default:
                m_otherCount++;
                break;
        }
    }
}
