/*
 * Fires when the owner casts a qualifying skill while its current HP ratio lies inside a
 * configured band. SendMessage filters by event and skill, and GetActorData fetches the owner's
 * data. TriggerStart then compares Hp / MaxHp against params1 scaled by CoefRate.
 */
using System.Collections.Generic;
using UnityEngine;
using AttributeCalcSys;

public class BuffTCDoSkillByHPRange : BuffTriggerCondition
{
    public BuffTCDoSkillByHPRange()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_DO_SKILL_BY_HP_RANGE;
    }

    /// <summary>
    /// Checked on each skill the owner casts whose ID params2 lists (any skill when params2 is
    /// empty), against the owner's HP at that moment.
    /// </summary>
    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        // Event and skill ID are checked before CheckCanHappen, so other skills never reach it.
        if(messageID != (uint)NS_Battle.NewBuffManager.eBuffEvent.eDoSkillEvent || !CheckSkillID(param.Interger))
            return;

        if(!CheckCanHappen())
            return;
        NS_Actor.ActorData actorData = GetActorData();
        // With no owner or no actor data, nothing fires.
        if(actorData != null)
        {
            // For example, Hp 300 and MaxHp 1000 give a ratio of 0.3.
            float hpRatio = (float)actorData.Hp / actorData.MaxHp;
            TriggerStart(hpRatio);
        }
    }

    bool CheckSkillID(int skillid)
    {
        if(m_params2.Count <= 0)
            return true;
        for(int i = 0; i < m_params2.Count; ++i)
        {
            if(m_params2[i] == skillid)
                return true;
        }
        return false;
    }    

    NS_Actor.ActorData GetActorData()
    {
        NS_Actor.IActor targetActor = m_triggerLogic.GetOwner();
        if(targetActor != null)
        {
            NS_Actor.ActorData actorData = targetActor.GetActorData();
            if(actorData != null)
                return actorData;
        }
        return null;
    }

    void TriggerStart(float hpRatio)
    {
        // params1 must hold two entries, [min, max], in CoefRate units.
        int minHpRatio = m_params1[0];
        int maxHpRatio = m_params1[1];
        float floatMinHpRatio = minHpRatio * AttributeCalcSys.AttributeComponet.CoefRate;
        float floatMaxHpRatio = maxHpRatio * AttributeCalcSys.AttributeComponet.CoefRate;

        // The lower bound is exclusive and the upper bound inclusive: a ratio exactly at the
        // scaled minimum does not fire, but one exactly at the maximum does.
        if(hpRatio > floatMinHpRatio && hpRatio <= floatMaxHpRatio)
        {
            OnTriggerStart();
        }
    }
}
