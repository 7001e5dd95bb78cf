/*
 * Fires whenever the value in an HP-change event moves into a different step. The step size is
 * params1[0] scaled by CoefRate.
 */
using System.Collections.Generic;
using UnityEngine;

public class BuffTCHPChange : BuffTriggerCondition
{
    int curRadio = 0;

    public BuffTCHPChange()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_HP_CHANGE;
    }

    protected override void Init_Impl()
    {
        base.Init_Impl();
        curRadio = 0;
    }

    protected override void UnInit_Impl()
    {
        base.UnInit_Impl();
        curRadio = 0;
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if(messageID == (uint)NS_Battle.NewBuffManager.eBuffEvent.eChangeHPEvent)
        {
            if(!CheckCanHappen())
                return;
            // The step index is the value divided by the step size, rounded up. If the scaled step
            // is 0.1, 0.75 gives 8 and 0.68 gives 7, so falling from one to the other fires once.
            // Since curRadio starts at 0, the first positive value fires. The index is only stored
            // after CheckCanHappen passes.
            int tempRadio = Mathf.CeilToInt(param.Float / (m_params1[0] * AttributeCalcSys.AttributeComponet.CoefRate));
            if(tempRadio != curRadio)
            {
                curRadio = tempRadio;
                OnTriggerStart();
            }
        }
    }
}
