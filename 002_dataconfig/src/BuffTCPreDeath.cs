/*
 * Fires on message ID 2003, written as a literal rather than an eBuffEvent member, whenever
 * CheckCanHappen allows it.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuffTCPreDeath : BuffTriggerCondition
{

    public BuffTCPreDeath()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_PRE_DEATH;
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if(messageID == 2003 && CheckCanHappen())
        {
            OnTriggerStart();
        }
    }
}
