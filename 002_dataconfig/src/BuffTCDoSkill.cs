/*
 * Fires when the owner casts a skill whose ID passes the optional params2 list and whose kind
 * matches params1.
 */
using UnityEngine;
using System.Collections.Generic;

public class BuffTCDoSkill : BuffTriggerCondition
{

    public BuffTCDoSkill()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_DO_SKILL;        
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if(messageID == (uint)NS_Battle.NewBuffManager.eBuffEvent.eDoSkillEvent)
        {
            if(!CheckCanHappen())
                return;

            if(CheckSkillID(param.Interger) && CheckSkillKind(param.Interger))
            {
                OnTriggerStart();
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

    bool CheckSkillKind(int skillid)
    {
        if(m_params1.Count <= 0)    //没有技能类型，表示所有技能类型
            return true;
        // Only params1[0] is compared, against every SkillKind entry of the skill as found in the
        // owner's skill control. If the owner does not hold that skill, the check fails.
        NS_SkillSys.SkillInfo info = m_triggerLogic.GetOwner().skillCtrl.GetSkillInCtrlByID((uint)skillid, false);
        if(info != null)
        {
            for(int i = 0; i < info.m_xlsData.SkillKind.Count; ++i)
            {
                if(info.m_xlsData.SkillKind[i] == m_params1[0])
                    return true;
            }
        }
        return false;
    }
}
