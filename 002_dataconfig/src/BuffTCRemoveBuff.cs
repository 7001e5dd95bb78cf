/*
 * Fires when the ID of a removed buff passes the optional params2 list.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuffTCRemoveBuff : BuffTriggerCondition
{
    public BuffTCRemoveBuff()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_REMOVE_BUFF;
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if(messageID == (uint)NS_Battle.NewBuffManager.eBuffEvent.eRemoveBuffEvent)
        {
            // The ID check comes first and && short-circuits, so CheckCanHappen is only consulted
            // for matching buffs.
            if(CheckBuffID(param.Interger) && CheckCanHappen())
            {
                OnTriggerStart();
            }
        }
    }

    bool CheckBuffID(int buffID)
    {
        // An empty params2 accepts every buff ID.
        if(m_params2.Count <= 0)
            return true;
        for(int i = 0; i < m_params2.Count; ++i)
        {
            if(m_params2[i] == buffID)
                return true;
        }
        return false;
    }
}
