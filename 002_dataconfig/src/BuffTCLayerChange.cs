/*
 * Fires on a buff layer-change event when the changed buff passes the optional params2 list.
 */
using System.Collections.Generic;
using UnityEngine;

public class BuffTCLayerChange : BuffTriggerCondition
{
    public BuffTCLayerChange()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_LAYER_CHANGE;
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if(messageID == (uint)NS_Battle.NewBuffManager.eBuffEvent.eBuffLayerChange)
        {
            if(!CheckCanHappen())
                return;
            if(!CheckBuff(paramList))
                return;

            OnTriggerStart();
        }
    }

    bool CheckBuff(List<ulong> paramList = null)
    {
        // paramList must hold the buff ID and a second value. When the second value is 0, a change
        // on this trigger's own parent buff is ignored.
        if(paramList == null || paramList.Count < 2)
            return false;
        uint buffId = (uint)paramList[0];
        if(paramList[1] == 0)
        {
            uint parentId = m_triggerLogic.GetBuffParentId();
            if(buffId == parentId)
                return false;
        }
        // An empty params2 accepts every other buff.
        if(m_params2.Count <= 0)
            return true;
        for(int i = 0; i < m_params2.Count; ++i)
        {
            if(buffId == m_params2[i])
                return true;
        }
        return false;
    }
}
