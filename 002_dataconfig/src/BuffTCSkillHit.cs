/*
 * Fires when a skill-hit notification contains at least one hurt entry that passes every filter,
 * and hands the passing targets to the trigger logic. Each existing actor in HurtLst is tested for
 * damage type (params1), skill ID (params2), and skill kind and target kind (params3). The list
 * given to SetSkillTargets starts with the owner's ID, followed by the passing targets.
 */
using UnityEngine;
using System.Collections.Generic;
using NS_Actor;
using NS_SkillSys;
using cs;

public class BuffTCSkillHit : BuffTriggerCondition
{
    public BuffTCSkillHit()
    {
        m_type = BuffTCFactory.BuffTriggerConditionType.ENUM_BTC_TYPE_SKILL_HIT;
    }

    public override void SendMessage(uint messageID, StateVar param, List<ulong> paramList = null)
    {
        if(messageID == (uint)NS_Battle.NewBuffManager.eBuffEvent.eSkillHitEvent)
        {
            if(!CheckCanHappen())
                return;
            // ObjVar must hold a CSSkillEffectNotify; a null one is ignored.
            CSSkillEffectNotify skillEffectInfo = (CSSkillEffectNotify)param.ObjVar;
            if(skillEffectInfo != null)
            {
                List<ulong> targetList = null;
                for(int i = 0; i < skillEffectInfo.HurtLst.Count; ++i)
                {
                    IActor targetActor = LevelActorMgr.Instance.GetActor(skillEffectInfo.HurtLst[i].ActorID);
                    if(targetActor != null)
                    {
                        // The owner's ID goes in once, on the first hurt entry whose actor still
                        // exists, so Count > 1 below means at least one target passed.
                        if(targetList == null)
                        {
                            targetList = new List<ulong>();
                            targetList.Add(m_triggerLogic.GetOwner().GetID());
                        }
                        // && short-circuits, so the skill lookup and the config-error logs run
                        // only after the damage type and skill ID pass. The skill checks repeat
                        // for each target and give the same result each time.
                        if(CheckDamageType(skillEffectInfo.HurtLst[i].iEffectType) && CheckSkillId(skillEffectInfo.SkillID) && CheckSkillType(skillEffectInfo.SkillID) && CheckTargetType(targetActor))
                        {
                            targetList.Add(targetActor.GetID());
                        }
                    }
                }
                // Entries whose actor no longer exists are skipped. If no target passes, nothing
                // fires.
                if(targetList != null && targetList.Count > 1)
                {
                    //设置技能作用目标
                    m_triggerLogic.SetSkillTargets(targetList);
                    OnTriggerStart();
                }
            }
        }
    }

    //参数1:伤害类型【0-全部、1-物伤、2-魔伤】
    bool CheckDamageType(int type)
    {
        // A params1[0] of 0, or an empty params1, accepts all damage types.
        if(m_params1.Count <= 0 || m_params1[0] == 0)
            return true;
        return type == m_params1[0];
    }

    //参数2:技能ID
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

    //参数3:技能类型,技能目标【0-无要求、1-玩家、2-玩家及女武神、3-怪物】
    bool CheckSkillType(uint skillid)
    {
        // params3 needs [skill kind, target kind]. With fewer entries, every target logs an error
        // and fails, so the condition never fires.
        if(m_params3.Count < 2)
        {
            Debug.LogError("BuffId:" + m_triggerLogic.GetBuffParent().BuffCfg.nBuffID + " 参数配置错误 , 请联系相关策划及时修改配置信息!!!!!!!");
            return false;
        }
        // There is no "any" value here: params3[0] must equal one of the skill's SkillKind
        // entries, and a skill the owner does not hold fails.
        SkillInfo info = m_triggerLogic.GetOwner().skillCtrl.GetSkillInCtrlByID(skillid, false);
        if(info != null)
        {
            for(int i = 0; i < info.m_xlsData.SkillKind.Count; ++i)
            {
                if(info.m_xlsData.SkillKind[i] == m_params3[0])
                    return true;
            }
        }
        return false;
    }

    bool CheckTargetType(IActor target)
    {
        if(m_params3.Count < 2)
        {
            Debug.LogError("BuffId:" + m_triggerLogic.GetBuffParent().BuffCfg.nBuffID + " 参数配置错误 , 请联系相关策划及时修改配置信息!!!!!!!");
            return false;
        }
        // Values outside 0 to 3 reject every target.
        if(m_params3[1] == 0)
            return true;
        if(m_params3[1] == 1)
        {
            if(target.IsPlayer)
                return true;
        }
        else if(m_params3[1] == 2)
        {
            if(target.IsPlayer || target.IsBeast)
                return true;
        }
        else if(m_params3[1] == 3)
        {
            if(target.IsMonster)
                return true;
        }
        return false;
    }
}
