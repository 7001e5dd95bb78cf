/*
 * Fires when a hurt result is produced and the caster or attacker named in the event carries one
 * of the configured buffs.
 */
using UnityEngine;
using System.Collections.Generic;
using NS_Actor;

public class BuffTCDoHurt : BuffTriggerCondition
{

    public BuffTCDoHurt()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_DO_HURT;
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if(messageID == (uint)NS_Battle.NewBuffManager.eBuffEvent.eDoHurtEvent)
        {
            if(!CheckCanHappen())
                return;
            // The payload must be a DoHurtStruct held in ObjVar; any other type makes the cast
            // throw.
            DoHurtStruct hurtInfo = (DoHurtStruct)param.ObjVar;
            if(CheckBuffIdAndRelation(hurtInfo.AttkerId, hurtInfo.CasterId))
            {
                OnTriggerStart();
            }
        }
    }

    bool CheckBuffIdAndRelation(ulong attkerId, ulong casterId)
    {
        // params1 and params2 are parallel lists. params1[i] is a buff ID, and params2[i] chooses
        // whose buffs to inspect: 1 for the caster ID, 3 for the attacker ID. Any other value
        // skips that pair, and if either list is empty the condition never fires.
        if(m_params1.Count <= 0)
            return false;
        if(m_params2.Count <= 0)
            return false;

        for(int i = 0; i < m_params1.Count; ++i)
        {
            ulong targetId = 0;
            if(m_params2[i] == 1)
                targetId = casterId;
            else if(m_params2[i] == 3)
                targetId = attkerId;
            else
                continue;
            IActor targetActor = LevelActorMgr.Instance.GetActor(targetId);
            if(targetActor != null)
            {
                uint buffId = (uint)m_params1[i];
                // The first selected actor found holding its paired buff is enough to fire.
                if(targetActor.BuffCtrl.GetBuffPropert(buffId) != null)
                    return true;
            }
        }
        return false;
    }
}
