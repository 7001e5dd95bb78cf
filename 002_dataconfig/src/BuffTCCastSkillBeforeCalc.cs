/*
 * Fires before a skill's effect is calculated, if the skill ID passes the optional params2 list
 * and the base CheckConditionTarget accepts the event's actor list. That list is exposed as skill
 * targets only while the trigger runs.
 */
using System.Collections.Generic;
using UnityEngine;

public class BuffTCCastSkillBeforeCalc : BuffTriggerCondition
{

    public BuffTCCastSkillBeforeCalc()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_CAST_SKILL_BEFORE_CALC;
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if(messageID == (uint)NS_Battle.NewBuffManager.eBuffEvent.eCastSkillBeforeCalcEvent)
        {
            if(!CheckCanHappen())
                return;

            if(CheckSkillID(param.Interger) && CheckConditionTarget(paramList))
            {
                //设置技能作用目标
                if(m_triggerLogic != null)
                    m_triggerLogic.SetSkillTargets(paramList);
                OnTriggerStart();

                // Cleared right after OnTriggerStart, so these targets do not stay on the trigger
                // logic into later events.
                if(m_triggerLogic != null)
                    m_triggerLogic.ClearSkillTargets();
            }
        }
    }

    bool CheckSkillID(int skillid)
    {
        // An empty params2 accepts every skill ID.
        if(m_params2.Count <= 0)
            return true;
        for(int i = 0; i < m_params2.Count; ++i)
        {
            if(m_params2[i] == skillid)
                return true;
        }
        return false;
    }
}
