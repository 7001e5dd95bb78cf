/*
 * Deals extra skill damage derived from a full damage calculation. The actual caster is the master
 * of the buff's caster if one exists, otherwise the caster itself. For each target, the owner's
 * current active skill is evaluated by CalcCenter, and the result is scaled by m_params1[0] in
 * ten-thousandths, minus the flat value m_params2[0].
 */
using AttributeCalcSys;
using dataconfig;
using LuaInterface;
using NS_Actor;
using NS_SkillSys;
using System;
using System.Collections.Generic;

public class BuffTAAdditionHurt : BuffTriggeredAction
{
    public BuffTAAdditionHurt() : base()
    {
        this.m_type = BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_ADDITION_HURT;
    }

    protected override void OnTriggerStart_Impl(List<IActor> targetList)
    {
        IActor caster = LevelActorMgr.Instance.GetActor(m_triggerLogic.GetBuffParent().CasterID);
        // The master lookup is preferred so that damage from a pet or summon is credited to its
        // owner.
        IActor actualCaster = LevelActorMgr.Instance.GetMasterActor(caster, true);
        if (actualCaster == null)
        {
            actualCaster = caster;
        }
        if (actualCaster == null)
        {
            return;
        }

        IActor self = m_triggerLogic.GetOwner();
        bool isMyObj = false;
        bool selfIsHero = false;
        // Missing parameters only produce a log outside release builds; execution continues.
        if (m_params1.Count < 1 || m_params2.Count < 1)
        {
            if (false == BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                UnityEngine.Debug.LogError("策划配表异常 !!!!!!!!!  m_params1.Count:" + m_params1.Count + "  m_params2.Count:" + m_params2.Count);
            }
        }

        // The crit weight is drawn once per trigger, so every target shares the same roll.
        double targetCritWeight = AttributeCalcSys.CalcCenter.Instance.CritWeightRandom;
        for (int i = 0; i < targetList.Count; ++i)
        {
            //寻找由英雄主人控制
            IActor sourceMaster = LevelActorMgr.Instance.GetMasterActor(actualCaster, true);          //找到了主人， 或是 无主的宠物        
            IActor sourceBelongTo = LevelActorMgr.Instance.GetBelongActor(actualCaster);           //被控对象
            selfIsHero = actualCaster.IsHero || (sourceMaster != null && sourceMaster.IsHero) || (sourceBelongTo != null && sourceBelongTo.IsHero);

            IActor target = targetList[i];
            if (target != null)
            {
                // The flag passed to Damage is true when a hero is the source or the target,
                // directly or through a master or belong relation.
                isMyObj = selfIsHero || target.IsHero;
                if (!isMyObj)
                {
                    //寻找由英雄主人控制
                    IActor targetMaster = LevelActorMgr.Instance.GetMasterActor(target, false);          //找到了主人， 或是 无主的宠物        
                    IActor targetBelongTo = LevelActorMgr.Instance.GetBelongActor(target);           //被控对象

                    isMyObj = (targetMaster != null && targetMaster.IsHero) || (targetBelongTo != null && targetBelongTo.IsHero);
                }

                // The skill is taken from the buff owner, not from the caster; with no active
                // skill, the remaining targets are skipped.
                SkillInfo skillInfo = self.skillCtrl.GetCurActiveSkill();
                if (skillInfo == null)
                {
                    return;
                }
                CalcDamageStruct damageParam = CalcDamageStruct.Creator(targetList.Count, skillInfo.curOrder, targetCritWeight);
                double damageValue = CalcCenter.Instance.CalcDamage(actualCaster, target, skillInfo, damageParam);

                //战斗结算一些异常会返回0作为结算结果，我们目前的处理为返回。
                if(0 == damageValue)
                {
                    // A zero result ends processing for all remaining targets, not just this one.
                    return;
                }
                {
                    // Example: 2000 damage with m_params1[0] = 15000 and m_params2[0] = 100 gives
                    // 2000 * 1.5 - 100 = 2900.
                    damageValue = ((damageValue * this.m_params1[0]) / 10000) - this.m_params2[0];
                    target.Damage((int)DamageTypeEnum.DAMAGE_TYPE_SKILL, (long)damageValue, actualCaster, 0, isMyObj);
                }                               
            }
        }
    }
}
