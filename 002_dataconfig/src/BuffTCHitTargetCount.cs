/*
 * Fires before a listed skill's effect is calculated, if the number of targets (not counting the
 * caster) equals params1[0]. The event's actor list is exposed as skill targets while the trigger
 * runs.
 */
using System.Collections.Generic;
using UnityEngine;

//技能命中生效时，且目标人数达到要求。
public class BuffTCHitTargetCount : BuffTriggerCondition
{
    public BuffTCHitTargetCount()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_HIT_TARGET_COUNT;
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if (messageID == (uint)NS_Battle.NewBuffManager.eBuffEvent.eCastSkillBeforeCalcEvent)
        {
            if (!CheckCanHappen())
                return;

            if(CheckSkillID(param.Interger) && CheckActorList(paramList))
            {
                if (m_triggerLogic !=  null)
                {
                    m_triggerLogic.SetSkillTargets(paramList);
                }

                OnTriggerStart();

                // Cleared right after the trigger, so the targets apply to this event only.
                if (m_triggerLogic != null)
                {
                    m_triggerLogic.ClearSkillTargets();
                }
            }
        }
    }


    bool CheckSkillID(int skillid)
    {
        // An empty params2 accepts every skill ID.
        if (m_params2.Count <= 0)
            return true;
        for(int i = 0; i < m_params2.Count; ++i)
        {
            if(m_params2[i] == skillid)
                return true;
        }
        return false;
    }

    // 注意：这个list既包括了施法者，也包括了目标者。
    bool CheckActorList(List<ulong> actorList = null)
    {
        // An empty params1 skips the count check. Otherwise the count must match exactly: caster
        // plus three targets gives Count 4, which passes only when params1[0] is 3. A null list
        // fails.
        if (m_params1.Count <= 0)
            return true;

        // 获取到的数据里去出掉施法者以外的数量
        if(actorList != null && (actorList.Count - 1) == m_params1[0])
        {
            return true;
        }

        return false;
    }

   
}
