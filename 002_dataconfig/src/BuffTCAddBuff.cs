/*
 * Fires when a buff is added and that buff passes an optional ID list (params2) and an optional
 * buff nature (params1). The cooldown is never shorter than DEFULTMINCD.
 */
using UnityEngine;
using System.Collections.Generic;
using dataconfig;
using Framework;

public class BuffTCAddBuff : BuffTriggerCondition
{
    const float DEFULTMINCD = 0.5f;

    public BuffTCAddBuff()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_ADD_BUFF;
    }

    protected override void Init_Impl()
    {
        // A shorter configured cooldown is raised to 0.5; longer values are kept.
        m_cdTime = Mathf.Max(DEFULTMINCD, m_cdTime);        
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if(messageID == (uint)NS_Battle.NewBuffManager.eBuffEvent.eAddBuffEvent)
        {
            if(!CheckCanHappen())
                return;
            // The event carries the added buff's ID in its integer field.
            int buffID = param.Interger;
            if(CheckBuffID(buffID) && CheckBuffNature(buffID))
            {
                OnTriggerStart();
            }
        }
    }

    bool CheckBuffNature(int buffID)
    {
        // An empty params1 accepts any nature. Otherwise the buff's config is looked up and
        // exactly one entry must equal its buffNature, so two or more entries never match.
        if(m_params1.Count <= 0)
            return true;
        BuffConfig buffCfg = GameKernel.GetDataCenter().GetResBinData().GetBuffBinData((uint)buffID);
        if(m_params1.Count == 1 && m_params1[0] == buffCfg.buffNature)
            return true;
        return false;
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
