/*
 * Fires on each movement event of the owner that CheckCanHappen allows. The event's payload and
 * the parameter lists are never read.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuffTCMove : BuffTriggerCondition
{
    public BuffTCMove()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_MOVE;
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if(messageID == (uint)NS_Battle.NewBuffManager.eBuffEvent.eMoveEvent && CheckCanHappen())
        {
            OnTriggerStart();
        }
    }
}
