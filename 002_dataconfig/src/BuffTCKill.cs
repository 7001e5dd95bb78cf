/*
 * Fires when the owner kills an actor whose kind passes params1 and whose last affecting skill
 * passes params2.
 */
using System.Collections.Generic;
using UnityEngine;
using NS_Actor;

public class BuffTCKill : BuffTriggerCondition
{
    public BuffTCKill()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_KILL;
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if(messageID == (uint)NS_Battle.NewBuffManager.eBuffEvent.eKillEvent)
        {
            if(!CheckCanHappen())
                return;

            // The event carries the killed actor's ID, and that actor is fetched from the level
            // for both checks.
            ulong actorId = param.UlVar;
            IActor actor = LevelActorMgr.Instance.GetActor(actorId);
            if(!CheckTargetType(actor))
                return;

            if(!CheckSkillId(actor.LastAffectSkillId))
                return;


            OnTriggerStart();
        }
    }

    bool CheckTargetType(IActor actor)
    {
        // An empty list or 0 accepts any target. 1 means players, 2 players or beasts, 3 monsters,
        // and 4 anything that is not a player. Any other value rejects.
        if(m_params1.Count <= 0 || m_params1[0] == 0)
            return true;
        switch(m_params1[0])
        {
            case 1:
                return actor.IsPlayer;
            case 2:
                return actor.IsPlayer || actor.IsBeast;
            case 3:
                return actor.IsMonster;
            case 4:
                return !actor.IsPlayer;
        }
        return false;
    }

    bool CheckSkillId(uint skillid)
    {
        // A first entry of 0 accepts every skill, even if more IDs follow.
        if(m_params2.Count <= 0 || m_params2[0] == 0)
            return true;
        for(int i = 0; i < m_params2.Count; ++i)
        {
            if(m_params2[i] == skillid)
                return true;
        }
        return false;
    }
}
