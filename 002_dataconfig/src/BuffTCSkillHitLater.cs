/*
 * Fires when a skill's last-hit event arrives and all configured filters pass. After the cooldown
 * and probability check, the event's skill ID, skill kind, damage type and the actor at CasterId
 * are checked in that order. m_params1[0] is the damage type, m_params2 the allowed skill IDs,
 * m_params3[0] the skill kind and m_params3[1] the actor category.
 */
using dataconfig;
using Framework;
using NS_Actor;
using System;
using System.Collections.Generic;
using UnityEngine;

//技能受击，并且是选中技能受击的最后一个角色时候触发

public class BuffTCSkillHitLater : BuffTriggerCondition
{
    public BuffTCSkillHitLater() : base()
    {
        this.m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_SKILLHIT_LATER;
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {        
        if (messageID == (uint)MsgIDEnum.BATTLE_EVENT_SKILL_HIT_LAST)
        {
            // The random roll happens before the filters, so a roll is drawn even for events that
            // a later filter rejects.
            if (!CheckCanHappen())
            {
                return;
            }

            //判断触发条件
            SkillStrikeStruct targetStruct = (SkillStrikeStruct)param.ObjVar;

            if (!CheckSkillID(targetStruct.NSkillId))
            {
                return;
            }

            if (!CheckSkillKind(targetStruct.NSkillId))
            {
                return;
            }

            if (!CheckDamageType(targetStruct.NDamageType))
            {
                return;
            }

            if(!CheckTargetType(targetStruct.CasterId))
            {
                return;
            }

            OnTriggerStart();
        }
    }

    private bool CheckDamageType(int type)
    {
        // A missing value or 0 accepts any damage type.
        if (m_params1.Count <= 0 || m_params1[0] == 0)
        {
            return true;
        }
        return type == this.m_params1[0] ? true : false;
    }

    private bool CheckSkillID(uint skillid)
    {
        // An empty list accepts every skill; otherwise the ID must appear somewhere in the list.
        if (m_params2.Count <= 0)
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

    private bool CheckSkillKind(uint skillid)
    {
        // Skill kind is read from the skill config; a skill with no kinds passes, otherwise one of
        // its kinds must equal m_params3[0].
        if (m_params3.Count <= 0)
        {
            return true;
        }
        SkillConfig skillCfg = Framework.GameKernel.GetDataCenter().GetResBinData().GetSkillXlsData(skillid);
        if (skillCfg.SkillKind.Count <= 0)
        {
            return true;
        }
        for (int i = 0; i < skillCfg.SkillKind.Count; ++i)
        {
            if (skillCfg.SkillKind[i] == this.m_params3[0])
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The event passes CasterId as targetId. Code 0 or a missing value accepts anyone, 1 requires
    /// a player, 2 a player or beast, and 3 a monster; any other code rejects.
    /// </summary>
    private bool CheckTargetType(ulong targetId)
    {
        if (m_params3.Count < 2)
        {
            return true;
        }

        if (m_params3[1] == 0)
        {
            return true;
        }

        IActor target = LevelActorMgr.Instance.GetActor(targetId);
        if (null == target)
        {
            // An actor that can't be found rejects the trigger after logging.
            UnityEngine.Debug.LogError("受击者获取异常!!!!");
            return false;
        }

        if (m_params3[1] == 1 && target.IsPlayer)
        {
            return true;
        }
        else if (m_params3[1] == 2)
        {
            if (target.IsPlayer || target.IsBeast)
            {
                return true;
            }
        }
        else if (m_params3[1] == 3 && target.IsMonster)
        {
            return true;
        }
        return false;
    }
}
