/*
 * Fires when the owner takes damage, CheckCanHappen allows it, and the base CheckConditionTarget
 * accepts the actor list carried by the event.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuffTCHurt : BuffTriggerCondition
{

    public BuffTCHurt()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_HURT;
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if(messageID == (uint)NS_Battle.NewBuffManager.eBuffEvent.eOwnerHurtEvent)
        {
            if(!CheckCanHappen())
                return;
            if(CheckConditionTarget(paramList))
            {
                OnTriggerStart();
            }
        }
    }
}
