/*
 * Heals each target by a weighted sum of the owner's attributes, scaled by the healing modifiers
 * of the parent buff's HitCaster. An optional cap, computed once at Init from the owner's MaxHp,
 * limits the total healing over this action's lifetime.
 */
using AttributeCalcSys;
using NS_Actor;
using System.Collections.Generic;

public class BuffTAAddCurHpByKey : BuffTriggeredAction
{
    /// <summary>
    /// A value of -1 means no cap; 0 means the cap is used up, or m_params1 was empty, and then no
    /// heal happens.
    /// </summary>
    private int SurplusHp = 0;


    public BuffTAAddCurHpByKey() : base()
    {
        this.m_type = BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_ADD_CUR_HP_BY_KRY;
    }

    protected override void Init_Impl()
    {
        base.Init_Impl();
        if(this.m_params1.Count > 0)
        {
            if(this.m_params1[0] == 0)
            {
                SurplusHp = -1;
            }
            else
            {
                // The cap is in ten-thousandths of MaxHp at Init time; 2500 with a MaxHp of 8000
                // gives 2000. The multiplication is done in int.
                SurplusHp = (this.m_params1[0] * (int)m_triggerLogic.GetOwner().GetActorData().MaxHp) / 10000;
            }
        }
    }

    protected override void OnTriggerStart_Impl(List<NS_Actor.IActor> targetList)
    {
        if (SurplusHp > 0 || SurplusHp == -1)
        {
            double buffAddtionDropHp = 0;
            //策划需求buff减少回血量时,需要结算上buff的时候，通过给buff施加者 增加 伤害减少效果。
            IActor targetBuffHitCaster = m_triggerLogic.GetBuffParent().HitCaster;
            if (targetBuffHitCaster != null)
            {
                // The modifier is the difference between two heal attributes of the HitCaster,
                // multiplied by CoefRate, and is applied below as a factor of (1 + modifier).
                buffAddtionDropHp = targetBuffHitCaster.AttributeCalcCtrl.GetActiveValAndTotleVal((uint)EnumAttribute.ATTR_HEAL_CriDrop) - targetBuffHitCaster.AttributeCalcCtrl.GetActiveValAndTotleVal((uint)EnumAttribute.ATTR_HEAL_CriDrop_R);
                buffAddtionDropHp *= AttributeComponet.CoefRate;
            }

            for (int i = 0; i < targetList.Count; ++i)
            {
                double addHp = 0;
                IActor owner = m_triggerLogic.GetOwner();
                for (int j = 0; j < this.m_params2.Count; ++j)
                {
                    // m_params2[j] is an attribute key and m_params3[j] is its weight in
                    // ten-thousandths; an attribute of 1000 with a weight of 5000 adds 500.
                    // m_params3 is read at the same indices as m_params2.
                    addHp += ((double)owner.AttributeCalcCtrl.GetFinalVal((uint)this.m_params2[j]) * this.m_params3[j]) / 10000.0;
                }
                //计算治疗加成
                addHp *= 1 + buffAddtionDropHp;

                // A heal above the remaining cap is clipped to it. Each heal is taken from the cap,
                // and once it falls to 0 further heals stop.
                if (SurplusHp != -1)
                {
                    if (addHp > SurplusHp)
                        addHp = SurplusHp;
                    SurplusHp -= (int)addHp;
                }
                // The heal is applied through Damage with the cure damage type, and the owner is
                // given as the source.
                targetList[i].Damage((int)DamageTypeEnum.DAMAGE_TYPE_CURE, (long)addHp, owner, 0, true);
            }
        }
    }

}
