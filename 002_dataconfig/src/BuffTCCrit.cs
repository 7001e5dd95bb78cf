/*
 * Fires on each of the owner's own crit events that CheckCanHappen allows. The event's payload and
 * the parameter lists are never read.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuffTCCrit : BuffTriggerCondition
{
    
    public BuffTCCrit()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_CRIT;
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if(messageID == (uint)NS_Battle.NewBuffManager.eBuffEvent.eCritEvent && CheckCanHappen())
        {
            OnTriggerStart();
        }
    }
}
