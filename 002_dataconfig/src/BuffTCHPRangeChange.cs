/*
 * Fires on every HP-change event whose value lies in a band computed once from params1 at init,
 * not only when the value first enters the band.
 */
using System.Collections.Generic;
using UnityEngine;

public class BuffTCHPRangeChange : BuffTriggerCondition
{
    private float _minHpRatio;
    private float _maxHpRatio;

    public BuffTCHPRangeChange()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_HP_RANGE_CHANGE;
    }

    protected override void Init_Impl()
    {
        base.Init_Impl();
        // params1 must hold [min, max]. Both are scaled by CoefRate and cached, so each event only
        // needs a comparison.
        int minHpRatio = m_params1[0];
        int maxHpRatio = m_params1[1];
        _minHpRatio = minHpRatio * AttributeCalcSys.AttributeComponet.CoefRate;
        _maxHpRatio = maxHpRatio * AttributeCalcSys.AttributeComponet.CoefRate;
    }

    protected override void UnInit_Impl()
    {
        base.UnInit_Impl();
        _minHpRatio = 0;
        _maxHpRatio = 0;
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if(messageID == (uint)NS_Battle.NewBuffManager.eBuffEvent.eChangeHPEvent)
        {
            TriggerStart(param.Float);
        }
    }

    void TriggerStart(float hpRatio)
    {
        if(!CheckCanHappen())
            return;

        // The lower bound is exclusive and the upper bound inclusive: a value exactly at the
        // scaled minimum does not fire, but one exactly at the maximum does.
        if(hpRatio > _minHpRatio && hpRatio <= _maxHpRatio)
        {
            OnTriggerStart();
        }
    }
}
