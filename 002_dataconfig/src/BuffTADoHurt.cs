/*
 * Applies a fixed damage value to every target. The value is computed once in Init_Impl from the
 * caster's final attributes, each weighted by a matching m_params3 entry in ten-thousandths,
 * summed and then negated. Each trigger passes that stored value to Damage, together with the
 * caster, its current active skill ID and a flag that is true when a hero is involved.
 */
using AttributeCalcSys;
using LuaInterface;
using NS_Actor;
using System.Collections.Generic;
using NS_SkillSys;
using System.Text;
using dataconfig;

public class BuffTADoHurt : BuffTriggeredAction
{
    /// <summary>
    /// The value is fixed at Init, so later changes to the caster's attributes don't affect it; it
    /// stays 0 when the caster isn't found.
    /// </summary>
    private long m_hurtVal;

    public BuffTADoHurt() : base()
    {
        this.m_type = BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_DO_HURT;
    }

    protected override void Init_Impl()
    {
        base.Init_Impl();
        m_hurtVal = 0;

        IActor caster = LevelActorMgr.Instance.GetActor(m_triggerLogic.GetBuffParent().CasterID);
        if (caster != null && caster.AttributeCalcCtrl != null)
        {
            for (int i = 0; i < m_params2.Count; ++i)
            {
                // Only indices present in both lists contribute; extra m_params2 entries are
                // ignored.
                if (m_params3.Count > i)
                {
                    // Example: an attribute of 3000 with a weight of 5000 adds 1500, so m_hurtVal
                    // is -1500 after negation.
                    long buffVal = ((long)caster.AttributeCalcCtrl.GetFinalVal((uint)this.m_params2[i]) * this.m_params3[i]) / 10000;
                    m_hurtVal += buffVal;
                }
            }

            //Debugger DEBUG__DebugBuffException(...)函数中也有相同的计算。如果策划改了规则两处要同时修改。
            if (SkillSys.SkillDebugCheck((int)DebugSwitch.DubLogSwitch.SDS_DebugBuffExcepetion))
            {
                StringBuilder debugBuilder = StringBuilderCache.Acquire(256);
                debugBuilder.Append("buff 伤害预计算。buffID：");
                debugBuilder.Append(m_triggerLogic.GetBuffParent().BuffCfg.nBuffID);
                debugBuilder.Append("\t伤害最终值:");
                // The log runs before the negation below, so it multiplies by -1 and shows the
                // negated sum.
                debugBuilder.Append(m_hurtVal * -1);
                for (int i = 0; i < m_params2.Count; ++i)
                {
                    if (m_params3.Count > i)
                    {
                        debugBuilder.Append("\tkey:");
                        debugBuilder.Append(m_params2[i]);
                        debugBuilder.Append("\tval:");
                        debugBuilder.Append(caster.AttributeCalcCtrl.GetFinalVal((uint)this.m_params2[i]));
                    }
                }

                Debugger.Log(StringBuilderCache.GetStringAndRelease(debugBuilder));
            }
        }
        // The negation runs even without a caster, so m_hurtVal is then 0.
        m_hurtVal *= -1;
    }

    protected override void OnTriggerStart_Impl(List<IActor> targetList)
    {
        IActor caster = null;
        bool isMyObj = false;
        bool isLocalCaster = false;

        for (int i = 0; i < targetList.Count; ++i)
        {

            // The caster and its hero relation are resolved on the first target and reused; a null
            // result is looked up again on the next iteration.
            if (caster == null)
            {
                caster = LevelActorMgr.Instance.GetActor(m_triggerLogic.GetBuffParent().CasterID);
                //寻找由英雄主人控制
                if (caster != null)
                {
                    IActor sourceMaster = LevelActorMgr.Instance.GetMasterActor(caster, true);          //找到了主人， 或是 无主的宠物        
                    IActor sourceBelongTo = LevelActorMgr.Instance.GetBelongActor(caster);           //被控对象

                    isLocalCaster = caster.IsHero || (sourceMaster != null && sourceMaster.IsHero) || (sourceBelongTo != null && sourceBelongTo.IsHero);
                }
            }
            IActor target = targetList[i];
            if (target != null)
            {
                isMyObj = isLocalCaster || target.IsHero;
                if (!isMyObj)
                {
                    //寻找由英雄主人控制
                    IActor targetMaster = LevelActorMgr.Instance.GetMasterActor(target, true);          //找到了主人， 或是 无主的宠物        
                    IActor targetBelongTo = LevelActorMgr.Instance.GetBelongActor(target);           //被控对象

                    // The target is also counted as involving a hero when its master or belong
                    // actor is a hero.
                    isMyObj = (targetMaster != null && targetMaster.IsHero) || (targetBelongTo != null && targetBelongTo.IsHero);
                }

                if (SkillSys.SkillDebugCheck((int)DebugSwitch.DubLogSwitch.SDS_DebugBuffExcepetion))
                {
                    Debugger.Log("buff 造成伤害. hurtVal:" + m_hurtVal + ". buffID:" + m_triggerLogic.GetBuffParent().BuffCfg.nBuffID);
                }

                uint curSkillId = 0;
                if (caster?.skillCtrl != null)
                {
                    // The skill ID stays 0 when the caster has no skill controller or no active
                    // skill.
                    curSkillId = caster.skillCtrl.GetCurActiveSkill()?.GetID() ?? curSkillId;
                }
                target.Damage((int)DamageTypeEnum.DAMAGE_TYPE_SKILL, m_hurtVal, caster, curSkillId, isMyObj);
            }
        }
    }
}
