/*
 * Deals damage to each target equal to a ten-thousandths share of its max HP plus a flat amount.
 * An optional floor stops the damage from taking the target below a configured HP. Init_Impl
 * converts the parameters once, and OnTriggerStart_Impl computes and applies the damage for each
 * target.
 */
using System.Collections.Generic;
using NS_Actor;
using UnityEngine;

public class BuffTAMinusPercentHP : BuffTriggeredAction
{
    private int m_minusHP;
    private float m_hurtRatio;
    private int m_hurtVal;
    private int m_surplusHp;
    public BuffTAMinusPercentHP()
    {
        m_type = BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_MINUS_PERCENTAGE_HP;
    }

    protected override void Init_Impl()
    {
        base.Init_Impl();
        if (m_params1.Count > 0)
        {
            // params1[0] is in ten-thousandths, so 2500 becomes 0.25.
            m_hurtRatio = m_params1[0] / 10000f;
        }

        if (m_params2.Count > 0)
        {
            m_hurtVal = m_params2[0];
        }

        if (m_params3.Count > 0)
        {
            m_surplusHp = m_params3[0];
        }
    }

    protected override void OnTriggerStart_Impl(List<IActor> targetList)
    {
        if (m_params1.Count > 0)
        {
            for (int i = 0; i < targetList.Count; i++)
            {
                var attacker = m_triggerLogic.GetOwner();
                IActor target = targetList[i];
                var targetData = target.GetActorData();
                // Example: MaxHp 10000, ratio 0.25 and m_hurtVal 100 give 2600.
                long hp = (long)(targetData.MaxHp * m_hurtRatio) + m_hurtVal;
                // With m_surplusHp 1 and Hp 2000, 2000 - 2600 <= 0, so hp becomes 1999 and the
                // target is left at 1 HP.
                if (m_surplusHp > 0 && targetData.Hp - hp <= 0)
                {
                    hp = targetData.Hp - m_surplusHp;
                }

                // Damage takes a negative amount; if Hp was already at or below the floor, the
                // flipped value is not negative and no damage is dealt.
                hp *= -1;
                if (hp < 0)
                {
                    target.Damage(SopHurtSrcType.SHS_ACTOR_SKILL, hp, attacker, bShowTips: true);
                }
            }
        }
    }
}
