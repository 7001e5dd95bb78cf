/*
 * Fires on each be-crit event that CheckCanHappen allows. The event's payload and the parameter
 * lists are never read.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuffTCBeCrit : BuffTriggerCondition
{
    
    public BuffTCBeCrit()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_BE_CRIT;
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if(messageID == (uint)NS_Battle.NewBuffManager.eBuffEvent.eBeCritEvent && CheckCanHappen())
        {
            OnTriggerStart();
        }
    }
}
