/*
 * Fires on each skill-strike event that passes the cooldown and probability check and then the
 * damage-type, skill-ID and actor-category filters. The actor checked is the one at the event's
 * CasterId. m_params1, m_params2 and m_params3 each hold one of these filters.
 */
using NS_Actor;
using System;
using System.Collections.Generic;
using UnityEngine;

//技能命中

public class BuffTCSkillStrike : BuffTriggerCondition
{
    public BuffTCSkillStrike() : base()
    {
        this.m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_SKILL_STRIKE;
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if (messageID == (uint)MsgIDEnum.BATTLE_EVENT_SKILL_STRIKE)
        {
            if (!CheckCanHappen())
            {
                return;
            }

            //判断触发条件
            SkillStrikeStruct targetStruct = (SkillStrikeStruct)param.ObjVar;

            //检查技能伤害类型
            if (!CheckDamageType(targetStruct.NDamageType))
            {
                return;
            }

            //检查技能ID
            if (!CheckSkillId(targetStruct.NSkillId))
            {
                return;
            }

            //检查技能目标类型
            if(!CheckTargetType(LevelActorMgr.Instance.GetActor(targetStruct.CasterId)))
            {
                return;
            }

            OnTriggerStart();            
        }
    }

    private bool CheckDamageType(int type)
    {
        if (m_params1.Count <= 0 || m_params1[0] == 0)
        {
            return true;
        }
        return type == this.m_params1[0] ? true : false;
    }

    private bool CheckSkillId(uint skillid)
    {
        // Unlike the last-hit condition, a first entry of 0 also disables the skill-ID filter,
        // even when more IDs follow.
        if (m_params2.Count <= 0 || m_params2[0] == 0)
        {
            return true;
        }
        for (int cnt = 0; cnt < m_params2.Count; ++cnt)
        {
            if (this.m_params2[cnt] == skillid)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Code 0 or an empty list accepts anyone, 1 requires a player, 2 a player or beast, and 3 a
    /// monster; other codes reject.
    /// </summary>
    private bool CheckTargetType(IActor target)
    {        
        if (m_params3.Count <= 0)
        {
            return true;
        }

        if (m_params3[0] == 0)
        {
            return true;
        }

        if (m_params3[0] == 1 && target.IsPlayer)
        {
            return true;
        }
        else if (m_params3[0] == 2)
        {
            if (target.IsPlayer || target.IsBeast)
            {
                return true;
            }
        }
        else if(m_params3[0] == 3 && target.IsMonster)
        {
            return true;
        }
        return false;
    }
}
