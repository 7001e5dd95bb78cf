/*
 * Fires when a listed skill reports a result of the wanted type and at least one actor in the
 * event's list stands in the configured camp relation to the owner. The payload gives the skill ID
 * and the result type. params3[0] filters the type, params2 lists the skill IDs, and params1[0]
 * goes to CampRelation.IsTarget.
 */
using System.Collections.Generic;
using UnityEngine;
using NS_Actor;
using NS_SkillSys;
using NS_Battle;

// 这个条件用途是 当目标施法技能命中了指定的目标ID后，对指定的阵营类型是否存在。
public class BuffTCIsExistCamp : BuffTriggerCondition
{
    public BuffTCIsExistCamp()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_IS_EXIST_CAMP;
    }

    public override void SendMessage(uint messageId, StateVar param, List<ulong> paramList = null)
    {
        if (messageId == (uint)NewBuffManager.eBuffEvent.eDoSkillCurNumber)
        {
            if (!CheckCanHappen())
            {
                return;
            }
            TwoIntStruct twoInt = (TwoIntStruct)param.ObjVar;
            int skillId = twoInt.Param1;
            // 由0代表不存在
            int resType = twoInt.Param2;
            // 默认
            int searchType = m_params3[0];

            // params3[0] is read before this check, so params3 needs an entry for every such
            // event.
            if (!CheckSkillId(skillId))
            {
                return;
            }

            // 实际结果是否存在
            bool resExist = false;
            // A searchType of 0 accepts any positive result type; otherwise the two must be equal,
            // so 2 matches only 2. A result type of 0 never passes.
            if (resType > 0)
            {
                if (searchType == 0)
                {
                    resExist = true;
                }
                else
                {
                    resExist = (searchType == resType);
                }

            }

            if (resExist)
            {
                // Stops at the first matching actor, so one event fires at most once.
                for (int i = 0; i < paramList.Count; ++i)
                {
                    // 获取到战场实际Actor.
                    IActor actor = LevelActorMgr.Instance.GetActor(paramList[i]);
                    if (actor != null && CampRelation.Instance.IsTarget((uint)m_params1[0], m_triggerLogic.GetOwner(), actor))
                    {
                        OnTriggerStart();
                        return;
                    }
                }
            }
        }
    }

    public bool CheckSkillId (int skillId)
    {
        // Unlike the other conditions, an empty params2 matches no skill, so without skill IDs
        // this condition never fires.
        for (int i = 0; i < m_params2.Count; ++i)
        {
            if (skillId == m_params2[i])
            {
                return true;
            }
        }

        return false;

    }
}
