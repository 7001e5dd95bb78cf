/*
 * Computes buff values for battle actors and applies the control-state buffs. BuffCalcCenter is a
 * lazily created singleton that maps a buff config's dot logic ID to a BuffCalcComponet subclass.
 * Its CalcValue checks the actors, runs that calculator and passes any nonzero result on to
 * CalcCenter.CalcValueAfterDot. The damage calculators first load the config's dot effects into a
 * static table shared by all calculators and combine it with caster and target attributes, while
 * the heal and percent calculators read the dot effects directly. The BuffSkillProperty subclasses
 * set an actor state bit in Init and clear it in NeedExcuteIfQuit, with BuffRandomPos driving the
 * wandering of fear and blind, and BuffCalcCenter also turns attribute-change configs into
 * per-attribute values through key-attribute tables.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace NS_Battle
{
    // 计算BUFF组件 模板
    public class BuffCalcComponet
    {
        /// <summary>
        /// Base of the dot calculators: it holds lazily loaded global configs, a static buff value
        /// table and formula helpers, and subclasses override CalcValue, which returns 0 here. The
        /// formula coefficient starts as the dummy config, so Invalid() is true on first access and
        /// triggers a load.
        /// </summary>
        private static dataconfig.GlobalConfig s_globalFormulaCoef = dataconfig.GlobalConfig.DummyObj;
        private static dataconfig.GlobalConfig s_globalCritRate;
        /// <summary>
        /// Reloads from the resource data on every access while the stored config is still invalid,
        /// so a lookup that failed once is retried later.
        /// </summary>
        protected static dataconfig.GlobalConfig GlobalFormulaCoef
        {
            get
            {
                if(s_globalFormulaCoef.Invalid())
                {
                    s_globalFormulaCoef = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)dataconfig.EnumGlobalConfig.eConfigFormulaCoef);
                }
                return s_globalFormulaCoef;
            }
        }
        /// <summary>
        /// Uses the same lazy load for the crit coefficient and yields its GlobalValue when valid,
        /// otherwise 0.0.
        /// </summary>
        protected static float GlobalCritRate
        {
            get
            {
                if(s_globalCritRate.Invalid())
                {
                    s_globalCritRate = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)dataconfig.EnumGlobalConfig.eConfigCritcoef);
                }
                if (!s_globalCritRate.Invalid())
                {
                    return s_globalCritRate.GlobalValue;
                }
                return 0.0f;
            }
        }

        //////////////////////////////////////////////////////////////////////////
        // BUFF配置数值表 索引参考： EnumAttrDef.cs BASE_ATTR
        protected static double [] m_valGrp = new double[ (int) BaseAttr.BASE_ATTR.ATTR_FIGHT_BUFF_MAX ];
        /// <summary>
        /// The table is static and shared by every calculator instance, sized by
        /// ATTR_FIGHT_BUFF_MAX. Each call zeroes all slots, then writes paramvalue plus the level's
        /// step value for each dot effect whose key is in range, skipping keys at or above the max.
        /// A repeated key overwrites rather than adds, so the last entry wins. Run this before
        /// GetVal or GetTotleVal in the same calculation, because the table otherwise still holds
        /// the previous buff's values.
        /// </summary>
        protected static void InitValGrp( dataconfig.BuffConfig bc, int buffLevel )
        {
            int counter = 0;
            for( counter = 0; counter < m_valGrp.Length; counter++ )
            {
                m_valGrp[ counter ] = 0d;
            }
            for (int n = 0; n < bc.dotEffect.Count; n++)
            {
                if ((uint)BaseAttr.BASE_ATTR.ATTR_FIGHT_BUFF_MAX > bc.dotEffect[n].paramkey)
                {
                    uint paramKey = bc.dotEffect[n].paramkey;
                    // Example: a paramvalue of 300 with a step value of 50 at this level stores
                    // 350.
                    int paramValue = bc.dotEffect[n].paramvalue + NS_SkillSys.StepHelper.Instance.GetStepVal(bc.dotEffect[n].stepid, buffLevel);
                    m_valGrp[paramKey] = paramValue;
                }
            }
        }

        /// <summary>
        /// Out-of-range indexes read as 0 instead of throwing.
        /// </summary>
        protected static double GetVal(uint index)
        {
            if ((uint)BaseAttr.BASE_ATTR.ATTR_FIGHT_BUFF_MAX > index)
            {
                return m_valGrp[index];
            }
            return 0;
        }

        /// <summary>
        /// Writes outside the table range are dropped silently.
        /// </summary>
        protected static void SetVal(uint key, double val)
        {
            if ((uint)BaseAttr.BASE_ATTR.ATTR_FIGHT_BUFF_MAX > key)
            {
                m_valGrp[key] = val;
            }
        }

        /// <summary>
        /// Adds this buff's table value to the actor's final attribute for the key, e.g. a final
        /// value of 1200 plus a table value of 150 gives 1350.
        /// </summary>
        protected static double GetTotleVal(AttributeCalcSys.AttrCalcCtrl acc, uint key)
        {
            return acc.GetFinalVal(key) + GetVal(key);
        }

        /// <summary>
        /// Turns defence into a damage reduction fraction: (def + hitDef) divided by the scaled
        /// coefficient, capped at 0.8. A scaled coefficient of zero returns 0 instead of dividing,
        /// and a negative hitDef or a negative total is raised to 0 first. Example: def 300, hitDef
        /// 100 and a scaled coefficient of 1000 give 0.4, while a total of 900 would give 0.9 and
        /// be capped to 0.8.
        /// </summary>
        protected static double SubHurtPercent(double def, double hitDef, double attrChangeSubHurtPercent)
        {
            attrChangeSubHurtPercent *= AttributeCalcSys.AttributeComponet.CoefRate;
            if (CommHelper.IsDoubleZero(attrChangeSubHurtPercent))
            {
                return 0;
            }
            if (hitDef < 0)
            {
                hitDef = 0;
            }
            double defTotle = def + hitDef;
            if (defTotle < 0)
            {
                defTotle = 0;
            }
            double ret = defTotle / attrChangeSubHurtPercent;
            if (ret > 0.8)
            {
                ret = 0.8;
            }
            return ret;
        }
        /// <summary>
        /// Returns crit-weighted damage. The non-crit hit is (atk^coef / (atk + hitDef) + fixed
        /// hurt + dot) times the dot coefficient times (1 + hurt coefficient). The crit bonus is
        /// the same term without the dot, times (critRate - 1), plus critHp times the dot
        /// coefficient, and it is weighted by critProbability. Three coefficients are scaled by
        /// CoefRate and the probability by CoefRateInverse before use, and the power is computed by
        /// Mathf.Pow in single precision.
        /// </summary>
        protected static double BaseHurtCalc(double casterAtk, double coef, double hitDef, double casterHurtVal, double casterDotVal,
                                         double casterDotCeof, double casterHurtCoef, double critRate, double critHp, double skillCoef, double critProbability)
        {
            casterDotCeof *= AttributeCalcSys.AttributeComponet.CoefRate;
            casterHurtCoef *= AttributeCalcSys.AttributeComponet.CoefRate;
            critRate *= AttributeCalcSys.AttributeComponet.CoefRate;
            critProbability *= AttributeCalcSys.AttributeComponet.CoefRateInverse;

            // Example: casterAtk 100 with coef 2 gives 10000, and with hitDef 100 the quotient is
            // 50.
            double power = UnityEngine.Mathf.Pow((float)casterAtk, (float)coef);
            return ((power / (casterAtk + hitDef) + casterHurtVal + casterDotVal) * casterDotCeof * (1 + casterHurtCoef)
                + ((power / (casterAtk + hitDef) + casterHurtVal) * casterDotCeof * (1 + casterHurtCoef) * (critRate - 1) + critHp * casterDotCeof) * critProbability);
        }
        /// <summary>
        /// Has the same crit-weighted shape as BaseHurtCalc, but the base term is attack reduced by
        /// subPercent, such as a fraction from SubHurtPercent, rather than a power quotient. The
        /// non-crit part uses hitHurtCoef, the crit part uses casterHurtCoef, and critHP is
        /// multiplied by dotCoef. Four coefficients are scaled by CoefRate and the probability by
        /// CoefRateInverse.
        /// </summary>
        protected static double AttrCalc(double casterAtk, double subPercent, double casterHurtVal, double casterDotVal,
                                             double casterDotCoef, double hitHurtCoef, double casterHurtCoef, double critRate, double critHP, double dotCoef, double critProbability)
        {
            casterDotCoef *= AttributeCalcSys.AttributeComponet.CoefRate;
            hitHurtCoef *= AttributeCalcSys.AttributeComponet.CoefRate;
            casterHurtCoef *= AttributeCalcSys.AttributeComponet.CoefRate;
            dotCoef *= AttributeCalcSys.AttributeComponet.CoefRate;
            critProbability *= AttributeCalcSys.AttributeComponet.CoefRateInverse;

            // Example: atk 1000 with subPercent 0.4 leaves 600 before the fixed hurt and dot
            // values are added.
            return ((casterAtk * (1 - subPercent) + casterHurtVal + casterDotVal) * casterDotCoef * (1 + hitHurtCoef)
                                        + ((casterAtk * (1 - subPercent) + casterHurtVal) * casterDotCoef * (1 + casterHurtCoef) * (critRate - 1) + critHP * dotCoef) * critProbability);
        }
        #region 被动技能计算(BUFF)
        public BuffCalcComponet()
        {

        }
        /// <summary>
        /// Default for logic IDs without a formula; it contributes nothing.
        /// </summary>
        public virtual double CalcValue(NS_Actor.IActor caster, NS_Actor.IActor hit, dataconfig.BuffConfig bc, int buffLevel
                                        , Vector3 startPos)
        {
            return 0;
        }
        #endregion
    }
    /*
	 * 斩荆伤害计算公式 
	 * */
    public class BuffCalc201 : BuffCalcComponet
    {
        //攻防技能伤害值＝（攻击者总体攻击力ATK的系数次方/（攻击方攻击力 +被击方防御力）+攻防技能固定伤害值）*tu防技能伤害系数+ DOT值*DoT系数
        private double CalcBaseHurt(double casterAtk, double coef, double hitDef, double casterOutAttSkillVal, double casterOutAttDotVal
                                                                      , double casterOutAttDotCoef, double casterOutAttSkillCoef)
        {
            // Computes damage for one attack type: atk raised to coef, divided by (atk + def),
            // plus the fixed skill and dot values, times the scaled dot coefficient and (1 +
            // scaled skill coefficient). It returns 0 when atk + def is exactly 0, so zero attack
            // against zero defence gives no damage instead of a division by zero.
            casterOutAttDotCoef *= AttributeCalcSys.AttributeComponet.CoefRate;
            casterOutAttSkillCoef *= AttributeCalcSys.AttributeComponet.CoefRate;
            double cal = UnityEngine.Mathf.Pow((float)casterAtk, (float)coef);
            if (casterAtk + hitDef == 0)
            {
                return 0;
            }
            else
            {
                // Example: atk 100, coef 2 and def 100 give 10000 / 200 = 50. A skill value of 10
                // and a dot of 0 make 60, and scaled coefficients 1.0 and 0.5 give 60 * 1.0 * 1.5
                // = 90.
                return ((cal / (casterAtk + hitDef) + casterOutAttSkillVal + casterOutAttDotVal) * casterOutAttDotCoef * (1 + casterOutAttSkillCoef));
            }
        }
        /// <summary>
        /// Sums the outer (外功) and inner (内功) damage, each taken from the caster's totals against
        /// the target's matching defence, and returns the sum negated. It returns 0 without
        /// touching the shared table when the global formula coefficient config cannot be loaded.
        /// </summary>
        public override double CalcValue(NS_Actor.IActor caster, NS_Actor.IActor hit, dataconfig.BuffConfig bc, int buffLevel
                                         , Vector3 startPos)
        {
            AttributeCalcSys.AttrCalcCtrl acc = caster.AttributeCalcCtrl;
            AttributeCalcSys.AttrCalcCtrl hitAcc = hit.AttributeCalcCtrl;
            if (GlobalFormulaCoef.Invalid())
            {
                return 0;
            }

            // Must come before every GetTotleVal below, since those read the table filled here.
            BuffCalcComponet.InitValGrp(bc, buffLevel);
            // Buff 外功、内功已加成 基于的创建者的外功、内功、被击者总计值
            double casterOutAttack = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_OUT_ATT);
            // The exponent is fixed at 2 for both attack types.
            double casterOutCoef = 2;
            // Defence comes from the target's controller plus this buff's table, while every other
            // input comes from the caster.
            double hitOutDef = BuffCalcComponet.GetTotleVal(hitAcc, (uint)BaseAttr.BASE_ATTR.ATTR_OUT_DEF);
            double casterOutAttSkillVal = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_OUT_ATT);
            double casterOutAttDotVal = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_OUTATTVAL);
            // This value is passed as CalcBaseHurt's dot coefficient argument.
            double casterIgnoreDotVal = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_OUT_OUTATTCOEF);
            double casterOutAttSkillCoef = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_OUT_ATTCOEF);
            double output1 = CalcBaseHurt(casterOutAttack, casterOutCoef, hitOutDef, casterOutAttSkillVal, casterOutAttDotVal, casterIgnoreDotVal, casterOutAttSkillCoef);
            AttributeCalcSys.DebugCalcCompoent.OutBufHurtLog("外功", casterOutAttack, casterOutCoef, hitOutDef, casterOutAttSkillVal, casterOutAttDotVal, casterIgnoreDotVal, casterOutAttSkillCoef, output1);

            double casterInAttack = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_IN_ATT);
            double casterInCoef = 2;
            double hitInDef = BuffCalcComponet.GetTotleVal(hitAcc, (uint)BaseAttr.BASE_ATTR.ATTR_IN_DEF);
            double casterInAttSkillVal = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_IN_ATT);
            double casterInAttDotVal = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_INATTVAL);
            double casterInAttDotCoef = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_INATTCOEF);
            double casterInAttSkillCoef = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_IN_ATTCOEF);
            double output2 = CalcBaseHurt(casterInAttack, casterInCoef, hitInDef, casterInAttSkillVal, casterInAttDotVal, casterInAttDotCoef, casterInAttSkillCoef);
            AttributeCalcSys.DebugCalcCompoent.OutBufHurtLog("内功", casterInAttack, casterInCoef, hitInDef, casterInAttSkillVal, casterInAttDotVal, casterInAttDotCoef, casterInAttSkillCoef, output1 + output2);

            double totleVal = output1 + output2;
            AttributeCalcSys.DebugCalcCompoent.FinalBufHurtLog(totleVal * -1);

            // The sign is flipped, so this damage result is negative, the opposite sign of the
            // heal amounts BuffCalc203 returns.
            return totleVal * -1;
        }
    }

    //五行减抗伤害计算公式 
    public class BuffCalc202 : BuffCalcComponet
    {
        //属性攻击产生的实际伤害＝（攻击方攻击力ATK的系数次方/（攻击方攻击力+被击方防御力-攻击方无视全防御*全防的防御系数）+DoT值）*DOT系数
        //属性攻击
        //被击方防御（角色各属性防御）
        //攻击方攻击方攻击力ATK的系数次方 （属性攻击次数系数
        //被击方防御 属性攻击防御系数
        //攻击方无视全防御 属性无视全防系数 * 对方的全防
        private double CalcAttrHurt(double casterAtk, double attr_hurt_correction, double hitDef, 
                                    double casterIgnoreAllDef, double allDef2AttrFight, double casterDotVal, double casterDotCoef)
        {
            // Computes elemental damage. Target defence is first lowered by the caster's
            // ignore-all-defence value times the conversion rate, then atk to the given power is
            // divided by atk plus that reduced defence. A denominator of 0 or less is replaced by
            // 1, which keeps it from dividing by zero or flipping the sign; e.g. atk 0 against a
            // reduced def of -10 yields 0 / 1.
            casterDotCoef *= AttributeCalcSys.AttributeComponet.CoefRate;
            double hitDefOut = hitDef - casterIgnoreAllDef * allDef2AttrFight;
            double caster_denominator = casterAtk + hitDefOut;
            if (caster_denominator <= 0)
            {
                caster_denominator = 1;
            }

            double cal = UnityEngine.Mathf.Pow((float)casterAtk, (float)attr_hurt_correction);
            // The dot value is added to the quotient. For example, with atk 200, reduced def 75
            // and dot 25: 40000 / 275 + 25 ≈ 170.5, then times the scaled coefficient.
            return (cal / caster_denominator + casterDotVal) * casterDotCoef;
        }
        /// <summary>
        /// Adds fire, water, wood and earth damage, then negates the total like BuffCalc201. Each
        /// element uses the caster's element attack, the target's matching element defence and the
        /// caster's per-element dot value and coefficient. The shared table is loaded first so
        /// every GetTotleVal sees this buff's values.
        /// </summary>
        public override double CalcValue(NS_Actor.IActor caster, NS_Actor.IActor hit, dataconfig.BuffConfig bc, int buffLevel
                                        , Vector3 startPos)
        {
            AttributeCalcSys.AttrCalcCtrl acc = caster.AttributeCalcCtrl;
            AttributeCalcSys.AttrCalcCtrl hitAcc = hit.AttributeCalcCtrl;
            BuffCalcComponet.InitValGrp(bc, buffLevel);

            // Only heroes and players read the all-defence conversion rates. For other casters the
            // rate stays 0, so the ignore-all-defence value has no effect for them.
            bool bIsHero = acc.GetActor().IsHero || acc.GetActor().IsPlayer;
            NS_Player.PlayerData playerData = null;

            double attr_hurt_correction = 2;
            double casterFireAtk = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_ELEMENT_FIRE_ATT);
            double casterFireDef = BuffCalcComponet.GetTotleVal(hitAcc, (uint)BaseAttr.BASE_ATTR.ATTR_ELEMENT_FIRE_DEF);
            double casterIgnoreAllDef = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_BEIGN_ALL_DEF);
            double allDef2FireAttr = 0;
            if (bIsHero)
            {
                // The actor data is cast to PlayerData once, and the same instance supplies the
                // rate for each element below.
                playerData = acc.GetActor().GetActorData() as NS_Player.PlayerData;
                allDef2FireAttr = playerData.m_roleProperty.AllDefToFireDefRate;
            }
            double devastatingVal = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_FIRE_ATTVAL);
            double devastatingCoef = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_FIRE_ATTCOEF);
            double outpu1 = CalcAttrHurt(casterFireAtk, attr_hurt_correction, casterFireDef, casterIgnoreAllDef, allDef2FireAttr, devastatingVal, devastatingCoef);
            AttributeCalcSys.DebugCalcCompoent.AttrBufHurtLog("火", casterFireAtk, attr_hurt_correction, casterFireDef, casterIgnoreAllDef, allDef2FireAttr, devastatingVal, devastatingCoef, outpu1);

            double casterWateAtk = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_ELEMENT_WATER_ATT);
            double casterWaterDef = BuffCalcComponet.GetTotleVal(hitAcc, (uint)BaseAttr.BASE_ATTR.ATTR_ELEMENT_WATER_DEF);
            if (bIsHero)
            {
                // The fire rate variable is reused and overwritten with each element's rate before
                // that element's calculation.
                allDef2FireAttr = playerData.m_roleProperty.AllDefToWaterDefRate;
            }
            devastatingVal = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_WATER_ATTVAL);
            devastatingCoef = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_WATER_ATTCOEF);
            outpu1 += CalcAttrHurt(casterWateAtk, attr_hurt_correction, casterWaterDef, casterIgnoreAllDef, allDef2FireAttr, devastatingVal, devastatingCoef);
            // The logged output is the running total after this element, not this element's amount
            // alone.
            AttributeCalcSys.DebugCalcCompoent.AttrBufHurtLog("水", casterWateAtk, attr_hurt_correction, casterWaterDef, casterIgnoreAllDef, allDef2FireAttr, devastatingVal, devastatingCoef, outpu1);

            double casterWoodAtk = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_ELEMENT_WOOD_ATT);
            double casterWoodDef = BuffCalcComponet.GetTotleVal(hitAcc, (uint)BaseAttr.BASE_ATTR.ATTR_ELEMENT_WOOD_DEF);
            if (bIsHero)
            {
                allDef2FireAttr = playerData.m_roleProperty.AllDefToWoodDefRate;
            }
            devastatingVal = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_WOOD_ATTVAL);
            devastatingCoef = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_WOOD_ATTCOEF);
            outpu1 += CalcAttrHurt(casterWoodAtk, attr_hurt_correction, casterWoodDef, casterIgnoreAllDef, allDef2FireAttr, devastatingVal, devastatingCoef);
            AttributeCalcSys.DebugCalcCompoent.AttrBufHurtLog("木", casterWoodAtk, attr_hurt_correction, casterWoodDef, casterIgnoreAllDef, allDef2FireAttr, devastatingVal, devastatingCoef, outpu1);

            double casterEarthAtk = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_ELEMENT_EARTH_ATT);
            double casterEarthDef = BuffCalcComponet.GetTotleVal(hitAcc, (uint)BaseAttr.BASE_ATTR.ATTR_ELEMENT_EARTH_DEF);
            if (bIsHero)
            {
                allDef2FireAttr = playerData.m_roleProperty.AllDefToEarthDefRate;
            }
            devastatingVal = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_EARTH_ATTVAL);
            devastatingCoef = BuffCalcComponet.GetTotleVal(acc, (uint)BaseAttr.BASE_ATTR.ATTR_BUFF_EARTH_ATTCOEF);
            outpu1 += CalcAttrHurt(casterEarthAtk, attr_hurt_correction, casterEarthDef, casterIgnoreAllDef, allDef2FireAttr, devastatingVal, devastatingCoef);
            AttributeCalcSys.DebugCalcCompoent.AttrBufHurtLog("土", casterEarthAtk, attr_hurt_correction, casterEarthDef, casterIgnoreAllDef, allDef2FireAttr, devastatingVal, devastatingCoef, outpu1);

            AttributeCalcSys.DebugCalcCompoent.FinalBufHurtLog(outpu1 * -1);

            return outpu1 * -1;
        }
    }
    //星主绝技修正伤害
    public class BuffCalc203 : BuffCalcComponet
    {
        //治疗
        private double CorrectionCureHPValue(double value, NS_Actor.IActor hit)
        {
            // Reduces only positive amounts, by the target's ATTR_HURT_CURE_HP_COEF scaled by
            // CoefRate; zero and negative values pass through unchanged. Example: 1000 with a
            // scaled coefficient of 0.25 becomes 750.
            double hurtCureHPCoef = hit.AttributeCalcCtrl.GetTotleVal((uint)BaseAttr.BASE_ATTR.ATTR_HURT_CURE_HP_COEF);
            if (value > 0)
            {
                value *= (1 - AttributeCalcSys.AttributeComponet.CoefRate * hurtCureHPCoef);
            }
            return value ;
        }
        public override double CalcValue(NS_Actor.IActor caster, NS_Actor.IActor hit, dataconfig.BuffConfig bc, int buffLevel
                                        , Vector3 startPos)
        {
            if (bc.Invalid())
            {
                return 0;
            }
            // Both HP values are read from the target once before the loop, so every percentage
            // entry uses the same snapshot.
            long targetMaxHP = hit.GetActorData().MaxHp;
            long targetCurHP = hit.GetActorData().Hp;
            double coef = 0;
            int count = 0;
            // Each dot effect adds its own corrected amount. Entries whose key matches none of the
            // three heal kinds add nothing, and an empty list returns 0.
            for(count = 0; count < bc.dotEffect.Count; count++)
            {
                int val = NS_SkillSys.StepHelper.Instance.GetStepVal(bc.dotEffect[count].stepid, buffLevel);
                // 固定值
                if (bc.dotEffect[count].paramkey == (uint)BaseAttr.BASE_ATTR.ATTR_HP)
                {
                    // Fixed amount: paramvalue plus the level's step value, corrected as a heal.
                    coef +=  CorrectionCureHPValue((bc.dotEffect[count].paramvalue + val), hit);
                }
                // 基于目标当前血量百分比
                if(bc.dotEffect[count].paramkey == (uint)BaseAttr.BASE_ATTR.ATTR_HEAL_PERCENT_OUT_CUR)
                {
                    // The step value raises the percentage, which is then applied to current HP.
                    // For example, with 1000 + 200 ten-thousandths: 0.12 * 5000 = 600. A scaled
                    // reduction of 0.2 then gives 480.
                    coef +=  CorrectionCureHPValue((bc.dotEffect[count].paramvalue + val) * AttributeCalcSys.AttributeComponet.CoefRate * targetCurHP, hit);
                }
                // 基于目标生命最大值百分比
                if (bc.dotEffect[count].paramkey == (uint)BaseAttr.BASE_ATTR.ATTR_HEAL_PERCENT_OUT_MAX)
                {
                    // Works like the current-HP case but applies the percentage to max HP, e.g. a
                    // scaled rate of 0.1 on 8000 max HP gives 800 before correction.
                    coef += CorrectionCureHPValue((bc.dotEffect[count].paramvalue + val) * AttributeCalcSys.AttributeComponet.CoefRate * targetMaxHP, hit);
                }
            }
            return coef;
        }

    }
    //百分比修正伤害
    public class BuffCalc204 : BuffCalcComponet
    {
        /// <summary>
        /// Sums each dot effect, then scales the sum by the caster's ATTR_PVP_ATK minus
        /// ATTR_PVP_DHP, scaled by CoefRate. Unlike 201 and 202, the result is not negated and the
        /// shared table is not used.
        /// </summary>
        public override double CalcValue(NS_Actor.IActor caster, NS_Actor.IActor hit, dataconfig.BuffConfig bc, int buffLevel
                                        , Vector3 startPos)
        {
            if (bc.Invalid())
            {
                return 0;
            }
            double hurt = 0;

            for (int count = 0; count < bc.dotEffect.Count; count++)
            {
                int val = NS_SkillSys.StepHelper.Instance.GetStepVal(bc.dotEffect[count].stepid, buffLevel);
                if (bc.dotEffect[count].paramkey != 0)
                {
                    // A nonzero key makes paramvalue plus step a percentage of the caster's final
                    // attribute: an attribute of 2000 with 15 + 5 gives 2000 * 20 * 0.01 = 400.
                    hurt = hurt + (caster.AttributeCalcCtrl.GetFinalVal(bc.dotEffect[count].paramkey) * (bc.dotEffect[count].paramvalue + val) * 0.01);
                }
                else
                {
                    // Key 0 adds the configured amount directly.
                    hurt = hurt + (bc.dotEffect[count].paramvalue + val);
                }
            }
            double PVPHurtAdd = (caster.AttributeCalcCtrl.GetActiveValAndTotleVal((uint)BaseAttr.BASE_ATTR.ATTR_PVP_ATK) - caster.AttributeCalcCtrl.GetActiveValAndTotleVal((uint)BaseAttr.BASE_ATTR.ATTR_PVP_DHP)) * AttributeCalcSys.AttributeComponet.CoefRate;;

            // Example: a scaled difference of 0.1 turns 400 into 440, and a negative difference
            // lowers the total.
            hurt = hurt * (1 + PVPHurtAdd);
            return hurt;
        }

    }
    // 免疫伤害
    public class BuffAvoidHurt : BuffSkillProperty
    {
        /// <summary>
        /// Marks the owner eAvoidHurt while the buff is active; NeedExcuteIfQuit clears the same
        /// bit.
        /// </summary>
        protected override void Init()
        {
            base.Init();

            if (ActorOwner != null && ActorOwner.actorStateCtrl != null)
            {
                ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eAvoidHurt, true);
            }
        }
        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            if (ActorOwner != null)
            {
                ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eAvoidHurt, false);
            }
        }
    }

    // 随机移动
    public class BuffRandomPos
    {
        /// <summary>
        /// Wander helper owned by BuffFear and BuffBlind. Call Init with the owner before Update,
        /// run Update each tick, and call Exit when the wander ends. m_fInterVal holds the time of
        /// the last direction change; Init resets it to 0, so the first eligible update after time
        /// 0.5 picks a direction at once.
        /// </summary>
        private float m_fInterVal = 0.5f;
        private NS_Actor.IActor m_owner;
        private Vector3 m_dir;
        private Vector3 m_detlaPos;
        private int m_nCount;
        private bool m_bIsSrvAdd;

        /// <summary>
        /// Returns 1.0 for server-added buffs and 0.5 otherwise.
        /// </summary>
        private float GetStep()
        {
            if (m_bIsSrvAdd)
            {
                return 1.0f;
            }
            return 0.5f;
        }

        public void Init(NS_Actor.IActor owner, bool srvAdd = false)
        {
            m_owner = owner;
            m_fInterVal = 0.0f;
            // The value -1 makes the first Update after Init only advance the counter to 0 and
            // return, so movement starts on the second tick.
            m_nCount = -1;
            m_bIsSrvAdd = srvAdd;
        }

        /// <summary>
        /// Reports the owner's facing and position once more when the wander ends, if the owner has
        /// a sync component.
        /// </summary>
        public void Exit()
        {
            if ( m_owner != null && m_owner.heroTransSyncComp != null)
            {
                m_owner.heroTransSyncComp.ReqPosReport(m_owner.transForm.forward, m_owner.GetPosition());
            }
        }

        private void RandomPos()
        {
            // Moves along the current unit direction at the owner's speed for this frame and adds
            // a fixed downward rate of 9.8 units per second. Example: speed 4 and a 0.02 s frame
            // give 0.08 sideways and -0.196 in y. Before the first RandomDir the direction is the
            // zero vector, so only the downward part applies.
            m_detlaPos = m_owner.CurSpeed * m_dir * UnityEngine.Time.deltaTime;
            m_detlaPos.y -= UnityEngine.Time.deltaTime * 9.8f;
            m_owner.AddDetlaPostion(m_detlaPos);
        }

        private void RandomDir()
        {
            // 不改变Y轴方向
            m_dir.x = UnityEngine.Random.Range(-0.99f, 0.99f);
            // Both horizontal components are drawn from -0.99 to 0.99.
            m_dir.z = UnityEngine.Random.Range(-0.99f, 0.99f);
            m_dir.y = 0.0f;

            // 朝向转向目标点
            m_dir += m_owner.GetPosition();
            // The offset becomes a world point near the owner so LookAt can face it, and
            // subtracting the position again below restores the offset.
            m_owner.LookAt(m_dir);

            // 矫正方向向量
            m_dir -= m_owner.GetPosition();
            // Unit length lets speed alone set the distance moved. Unity's Normalize yields a zero
            // vector when both drawn components are almost zero.
            m_dir.Normalize();
        }

        private bool IsNeedUpdate()
        {
            // Owners in the eBaTi state are not moved by this helper.
            if (m_owner.actorStateCtrl != null && m_owner.actorStateCtrl.IsBitMaskState(NS_Actor.EnumActorState.eBaTi))
            {
                return false;
            }
            // 英雄需要更新，怪物不需要客户端处理（从服务器更新坐标体验比较好）
            if (m_owner.IsHero || !m_bIsSrvAdd)
            {
                // Heroes always move locally. Other actors move locally only when the buff was not
                // server-added.
                return true;
            }

            return false;
        }

        /// <summary>
        /// timeNow is compared with the time of the last direction change, so callers must pass a
        /// steadily increasing clock.
        /// </summary>
        public void Update(float timeNow)
        {
            if (m_owner == null)
            {
                return;
            }
            m_nCount++;
            if (m_nCount == 0)
            {
                return;
            }

            if (!IsNeedUpdate())
            {
                return;
            }

            // 0.5秒随机一次方向，每帧都更新方法
            // 0.5秒前的方向控制角色位置，后续根据方向实时控制位置
            if (timeNow - m_fInterVal > 0.5f)
            {
                // Example: a last change at 3.2 and a timeNow of 3.75 give 0.55 > 0.5, so the
                // direction is redrawn and 3.75 becomes the new reference.
                m_fInterVal = timeNow;
                RandomDir();

                //上报方向 服务器根据方向控制位置
                if (m_owner != null && m_owner.heroTransSyncComp != null)
                {
                    m_owner.heroTransSyncComp.ReqPosReport(m_owner.transForm.forward, m_owner.GetPosition());
                }
    
            }

            // Position updates run on every eligible tick, whether or not the direction changed.
            RandomPos();
        }
    }

    // 惊恐
    public class BuffFear : BuffSkillProperty
    {
        /// <summary>
        /// Each fear buff owns its own wander helper, so fear buffs keep separate timers.
        /// </summary>
        BuffRandomPos m_randomPos = new BuffRandomPos();

        /// <summary>
        /// With no owner nothing is initialised, base.Init included. Otherwise the wander helper is
        /// bound to the owner with the server-added flag, and eFear is set.
        /// </summary>
        protected override void Init()
        {
            if (ActorOwner == null)
            {
                return;
            }
            base.Init();

            m_randomPos.Init(ActorOwner, SrvAdd);

            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eFear, true);
        }
        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner == null)
            {
                return;
            }
            // The final position report goes out before the base quit logic runs and before eFear
            // is cleared.
            m_randomPos.Exit();
            base.NeedExcuteIfQuit();

            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eFear, false);

        }
        /// <summary>
        /// Ticks the base buff, then the wander, and returns true whatever the base returns.
        /// </summary>
        public override bool Update_impl(float timeNow)
        {
            base.Update_impl(timeNow);

            m_randomPos.Update(timeNow);

            return true;
        }
    }

    //失明
    public class BuffBlind : BuffSkillProperty
    {
        BuffRandomPos m_randomPos = new BuffRandomPos();
        /// <summary>
        /// Speed attribute key, handled specially when the buff's parameters are applied.
        /// </summary>
        uint m_key = (uint)BaseAttr.BASE_ATTR.ATTR_SPEED;

        int m_speedValue = 0;

        /// <summary>
        /// Applies each parameter entry both to this buff's own values and to the owner's buff
        /// attribute total. Speed values are first adjusted by the owner's derate controller; the
        /// applied speed value is kept in m_speedValue, and the speed tick state is refreshed.
        /// Requires a non-null owner.
        /// </summary>
        protected override void InitBuffAttr()
        {
            int Counter = 0;
            while (Counter < BuffCfg.paramList.Count)
            {
                uint key = BuffCfg.paramList[Counter].key;
                int value = BuffCfg.paramList[Counter].value;
                if ( m_key == key && ActorOwner.derateCtrl != null )
                {
                    value = ActorOwner.derateCtrl.GetFinalValue(value);
                }
                AddBuffVal(key, value);

                if (ActorOwner.AttributeCalcCtrl != null)
                {
                    // Adds on top of the current total, so other buffs' contributions to the same
                    // key are kept.
                    ActorOwner.AttributeCalcCtrl.SetBuffVal(key, ActorOwner.AttributeCalcCtrl.GetBuffVal(key) + value);
                }
                if (m_key == key)
                {
                    m_speedValue = value;
                    if (ActorOwner.derateCtrl != null)
                    {
                        ActorOwner.derateCtrl.RefreshSpeedTickChangeState();
                    }
                }
                Counter++;
            }
        }

        protected override void Init()
        {
            base.Init();
            if (ActorOwner != null)
            {
                m_randomPos.Init(ActorOwner, SrvAdd);
                ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eBlind, true);

                // 服务器上发创建，服务器已经计算身
                if (!SrvAdd)
                {
                    // When this is skipped, m_speedValue stays 0, which is why quitting reverts
                    // speed only when it is nonzero.
                    InitBuffAttr();
                }
            }
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            if(ActorOwner == null)
                return;
            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eBlind, false);
            // Lowers the owner's speed buff total by this buff's stored speed value, undoing the
            // addition from InitBuffAttr, then refreshes the derate controller again.
            if (m_speedValue != 0 && ActorOwner.AttributeCalcCtrl != null)
            {
                ActorOwner.AttributeCalcCtrl.SetBuffVal(m_key, ActorOwner.AttributeCalcCtrl.GetBuffVal(m_key) - GetBuffVal(m_key));
                if (ActorOwner.derateCtrl != null)
                {
                    ActorOwner.derateCtrl.RefreshSpeedTickChangeState();
                }
            }
        }

        /// <summary>
        /// Uses the same tick order as BuffFear: base first, then the wander, always returning
        /// true.
        /// </summary>
        public override bool Update_impl(float fEclipseTime)
        {
            base.Update_impl(fEclipseTime);

            m_randomPos.Update(fEclipseTime);

            return true;
        }
    }

    //禁锢 只能移动不能使用技能 
    public class BuffPrison : BuffSkillProperty
    {
        /// <summary>
        /// Sets ePrison while the buff is active. With no owner, neither the base Init nor the
        /// state change runs.
        /// </summary>
        protected override void Init()
        {
            if (ActorOwner == null)
            {
                return;
            }
            base.Init();

            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.ePrison, true);
        }
        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner == null)
            {
                return;
            }
            base.NeedExcuteIfQuit();
            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.ePrison, false);
        }
    }

    //帧停
    public class BuffStopFrame : BuffSkillProperty
    {
        /// <summary>
        /// Freeze length in seconds.
        /// </summary>
        private float m_pauseTime = 0.0f;
        /// <summary>
        /// Unity time at which the animator was frozen.
        /// </summary>
        private float m_fPauseFrameStart;
        /// <summary>
        /// True only while this buff holds the animator at speed 0.
        /// </summary>
        private bool BAninatorFrame = false;

        protected override void Init()
        {
            if (ActorOwner == null)
            {
                return;
            }
            base.Init();
            // The first parameter is in milliseconds, e.g. 150 gives 0.15 s, so the config must
            // have at least one parameter entry.
            m_pauseTime = BuffCfg.paramList[0].value * 0.001f;
            // The animator is frozen only for a positive length, but eStopFrame and the material
            // freeze below are set in every case.
            if (m_pauseTime > 0.0f && ActorOwner != null && ActorOwner.GetAnimator != null)
            {
                m_fPauseFrameStart = UnityEngine.Time.time;
                BAninatorFrame = true;
                ActorOwner.GetAnimator.speed = 0;
                ActorOwner.SendMessage((uint)NS_Actor.EnumActorMessage.eActorMsgStartFreezeFrame, StateVar.CreateStateVar(OwnerSkillID));
            }
            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eStopFrame, true);
            ActorOwner.matOperationCtrl.SetFreezeState(true);
        }

        /// <summary>
        /// Only checks for the end of the freeze; base.Update_impl is not called.
        /// </summary>
        public override bool Update_impl(float fEclipseTime)
        {
            PlayFrame();
            return true;
        }

        void PlayFrame(bool bForce = false)
        {
            if (ActorOwner != null && ActorOwner.GetAnimator != null && BAninatorFrame)
            {
                // Ends the freeze once the elapsed time passes the length, or at once when forced.
                // Example: frozen at 10.0 for 0.15 s, a tick at 10.2 restores speed 1 and sends
                // the end message.
                if (UnityEngine.Time.time - m_fPauseFrameStart > m_pauseTime | bForce)
                {
                    ActorOwner.GetAnimator.speed = 1.0f;
                    BAninatorFrame = false;
                    ActorOwner.SendMessage((uint)NS_Actor.EnumActorMessage.eActorMsgEndFreezeFrame, StateVar.CreateStateVar(OwnerSkillID));
                    ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eStopFrame, false);
                    ActorOwner.matOperationCtrl.SetFreezeState(false);
                }
            }
        }
        /// <summary>
        /// Forces the animator back to speed 1 if it is still frozen. It then clears the state bit
        /// and the material freeze again, which covers buffs whose animator was never frozen.
        /// </summary>
        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner == null)
            {
                return;
            }
            base.NeedExcuteIfQuit();
            PlayFrame(true);
            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eStopFrame, false);
            ActorOwner.matOperationCtrl.SetFreezeState(false);
        }
    }
    //昏迷 
    public class BuffComa : BuffSkillProperty
    {
        /// <summary>
        /// Sets eComa on the owner, and the quit clears it; both steps do nothing without an owner.
        /// </summary>
        protected override void Init()
        {
            if (ActorOwner == null)
            {
                return;
            }
            base.Init();

            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eComa, true);
        }
        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner == null)
            {
                return;
            }
            base.NeedExcuteIfQuit();

            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eComa, false);
        }
    }
    // 睡眠
    public class BuffSleep : BuffSkillProperty
    {
        /// <summary>
        /// Sets eSleep on the owner, and the quit clears it; both steps do nothing without an
        /// owner.
        /// </summary>
        protected override void Init()
        {
            if (ActorOwner == null)
            {
                return;
            }
            base.Init();

            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eSleep, true);
        }
        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner == null)
            {
                return;
            }
            base.NeedExcuteIfQuit();

            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eSleep, false);
        }
    }

    //沉默
    public class BuffSilent : BuffSkillProperty
    {
        /// <summary>
        /// Sets eSilent on the owner, and the quit clears it; both steps do nothing without an
        /// owner.
        /// </summary>
        protected override void Init()
        {
            if (ActorOwner == null)
            {
                return;
            }
            base.Init();
            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eSilent, true);
        }
        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner == null)
            {
                return;
            }
            base.NeedExcuteIfQuit();
            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eSilent, false);
        }
    }

    // 消失
    public class BuffUnSelect : BuffSkillProperty
    {
        /// <summary>
        /// Sets the owner's UnSelect flag while the buff is active and resets it to false on quit.
        /// The flag is not counted, so if two such buffs overlap, the first one to end clears it.
        /// </summary>
        protected override void Init()
        {
            if (ActorOwner == null)
            {
                return;
            }
            base.Init();

            ActorOwner.UnSelect = true;
        }
        public override void NeedExcuteIfQuit()
        {
            if (ActorOwner == null)
            {
                return;
            }
            base.NeedExcuteIfQuit();

            ActorOwner.UnSelect = false;
        }
    }

    // 空跑
    public class BuffEmpty : BuffSkillProperty
    {
        /// <summary>
        /// Only plays the buff's effect and its UI effect; base.Init is not called here.
        /// </summary>
        protected override void Init()
        {
           
            //基础属性， 播放特效
            PlayEffect();

            //UI特效
            PlayUIEffect();
        }

        /// <summary>
        /// Only stops the effect; base.NeedExcuteIfQuit is not called here.
        /// </summary>
        public override void NeedExcuteIfQuit()
        {
            
            //基础属性, 播放特效
            StopEffect();
        }
    }

    // 无敌
    public class BuffGod : BuffSkillProperty
    {
        protected override void Init()

        {
            // Sets eGod after the base init; ActorOwner and its state controller must be non-null
            // here.
            base.Init();
            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eGod, true);

        }
        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            
            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eGod, false);

        }
    }
    
    //霸体  受击时不中断技能
    public class BuffBaTi : BuffSkillProperty
    {
        protected override void Init()
        {
            // Sets eBaTi after the base init. The same bit also stops BuffRandomPos from moving
            // the owner.
            base.Init();
            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eBaTi, true);
        }
        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();

            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eBaTi, false);
        }
    }

    //刚体 
    public class BuffGangTi : BuffSkillProperty
    {
        protected override void Init()
        {
            // Sets eGangTi after the base init, with the same non-null owner precondition.
            base.Init();
            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eGangTi, true);
        }
        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();

            ActorOwner.actorStateCtrl.SetBitMaskState(NS_Actor.EnumActorState.eGangTi, false);
        }
    }

    /// <summary>
    /// Singleton registry of dot calculators keyed by dot logic ID, plus helpers that compute
    /// attribute-change buff values.
    /// </summary>
    public class BuffCalcCenter
    {
        private static BuffCalcCenter s_instance;

        /// <summary>
        /// Each calculator instance is shared by all buffs with its logic ID, so a calculator must
        /// not keep per-call state in instance fields.
        /// </summary>
        private Dictionary<uint, BuffCalcComponet> m_dict = new Dictionary<uint, BuffCalcComponet>();

        private BuffCalcCenter()
        {
            //////////////////////////////////////////////////////////////////////////
            // BuffCalc算法索引 参考： t_buff_logic.csv logic_id
            m_dict.Add(201, new BuffCalc201());
            m_dict.Add(202, new BuffCalc202());
            m_dict.Add(203, new BuffCalc203());
            m_dict.Add(204, new BuffCalc204());
            m_dict.Add(207, new BuffCalc207());
        }

        /// <summary>
        /// Creates the registry on first access, without any lock; the private constructor makes
        /// this the only way to get an instance.
        /// </summary>
        public static BuffCalcCenter Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new BuffCalcCenter();
                }
                return s_instance;
            }
        }

        /// <summary>
        /// Returns null for an unregistered logic ID, which CalcValue turns into a value of 0.
        /// </summary>
        private BuffCalcComponet GetBuffCalcComp(uint index)
        {
            if(m_dict.ContainsKey(index))
            {
                return m_dict[index];
            }
            return null;
        }

        public double CalcValue(NS_Actor.IActor caster, NS_Actor.IActor hitActor, Vector3 casterStartPos, dataconfig.BuffConfig bc, int buffLevel)
        {
            double ret = 0;

            //应为是客户端自己计算Dot. 会出现trigger还没收到SC_BuffChange就Update Dot的异常. 因此加上这两个判断. 在SC_BuffChange到达时会重新计算Dot
            if (caster == null || hitActor == null || bc.Invalid())
            {
                return ret;
            }

            AttributeCalcSys.AttrCalcCtrl casterACC = caster.AttributeCalcCtrl;
            AttributeCalcSys.AttrCalcCtrl hitACC = hitActor.AttributeCalcCtrl;
            // Both actors need attribute controllers, since the formulas read attributes through
            // them.
            if (casterACC == null || hitACC == null)
            {
                return ret;
            }
            // The config's ndotLogicID selects the formula, and the caster start position is
            // passed through to it.
            BuffCalcComponet buffCalc = GetBuffCalcComp(bc.ndotLogicID);
            if (buffCalc != null)
            {
                ret = buffCalc.CalcValue(caster, hitActor, bc, buffLevel, casterStartPos);
            }

            // Only a nonzero result goes through the post-dot pass, which receives ret by
            // reference and may change it.
            if (!CommHelper.IsDoubleZero(ret))
            {
                AttributeCalcSys.CalcCenter.Instance.CalcValueAfterDot(caster, hitActor, casterStartPos, ref ret);
            }

            return ret;
        }

        /// <summary>
        /// 根据CommonKeyAttr ID 计算buff属性值
        /// </summary>
        /// <param name="actorOwner"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public double GetKeyAttrValueByID(NS_Actor.IActor actorOwner, uint key)
        {
            // Sums weighted terms from the SkillPerfKeyAttr entry for key, and an invalid entry
            // gives 0. Each coefficient is scaled by CoefRate. A keyID of 0 adds the coefficient
            // itself as a constant, and ATTR_LEVEL uses the actor's level. Other keys read a final
            // attribute from the actor, its first shenshou or its master, chosen by target; an
            // unmatched target adds 0.
            double ret = 0;

            dataconfig.SkillPerfKeyAttr config = Framework.GameKernel.GetDataCenter().GetResBinData().GetSkillPerfKeyAttrBinData(key);
            if( config.Invalid())
            {
                return ret;
            }
            int count = 0;
            float coefValue;
            for(count = 0; count < config.keyIDArray.Count; count++)
            {
                // Stored as float, so the scaled coefficient has single precision.
                coefValue = config.keyIDArray[count].coef * AttributeCalcSys.AttributeComponet.CoefRate;
                if (config.keyIDArray[count].keyID == 0)
                {
                    ret += coefValue;
                    continue;
                }
                
                double attrValue = 0;
                if (config.keyIDArray[count].keyID == (uint)BaseAttr.BASE_ATTR.ATTR_LEVEL)
                {
                    // Level is checked before target, so a level entry always reads the owner's
                    // own level. Example: level 50 with a scaled coefficient of 2 adds 100, and a
                    // constant entry of scaled 30 brings the total to 130.
                    attrValue = actorOwner.GetActorData().Level;
                }
                else if(config.keyIDArray[count].target == (uint)dataconfig.BuffInterTarget.E_BITEM_TARGET_SELF)
                {
                    attrValue = actorOwner.AttributeCalcCtrl.GetFinalVal(config.keyIDArray[count].keyID); 
                }
                else if(config.keyIDArray[count].target == (uint)dataconfig.BuffInterTarget.E_BITEM_TARGET_PET)
                {
                    attrValue = NS_Monster.ShenshouSys.Instance.GetFirstShenshouAttrValue(config.keyIDArray[count].keyID);
                }
                else if(config.keyIDArray[count].target == (uint)dataconfig.BuffInterTarget.E_BITEM_TARGET_MASTER)
                {
                    // Master entries resolve through GetMasterActor2, while
                    // GetBuffAttrValueByConfig uses GetMasterActor.
                    NS_Actor.IActor master = LevelActorMgr.Instance.GetMasterActor2(actorOwner);
                    attrValue = master.AttributeCalcCtrl.GetFinalVal(config.keyIDArray[count].keyID);
                }
                ret += attrValue * coefValue;
            }
            return ret;
        }
        /// <summary>
        /// 根据BUFF配置头部属性加成计算相应的属性值
        /// </summary>
        /// <param name="actorOwner"></param>
        /// <param name="buffConfig"></param>
        /// <param name="buffLevel"></param>
        /// <returns></returns>
        public Dictionary<uint, double> GetBuffAttrValueByConfig(NS_Actor.IActor actorOwner, dataconfig.BuffConfig buffConfig, int buffLevel)
        {
            // Builds a map from attribute key to value, only for Buff_AttrChange configs; any
            // other config returns an empty map. Values are computed against the owner's master
            // when one exists, otherwise against the owner.
            Dictionary<uint, double> ret = new Dictionary<uint, double>();

            if (buffConfig.Invalid() || buffConfig.nBuffLogicID != (uint)dataconfig.BuffLogicID.Buff_AttrChange)
            {
                return ret;
            }
            NS_Actor.IActor masterActor = LevelActorMgr.Instance.GetMasterActor(actorOwner);
            NS_Actor.IActor logicActor = (masterActor != null ? masterActor : actorOwner);
            int counter = 0;
            uint paramKey;
            for(counter = 0; counter < buffConfig.paramList.Count; counter++)
            {
                paramKey = buffConfig.paramList[counter].key;
                // An entry with a nonzero key adds on top of what the map already holds for that
                // key (0 when absent), so repeated keys accumulate.
                if (paramKey != 0)
                {
                    double hurt = 0.0d;
                    ret.TryGetValue(paramKey, out hurt);
                    int val = NS_SkillSys.StepHelper.Instance.GetStepVal(buffConfig.paramList[counter].stepid, buffLevel);
                    hurt = hurt + val;
                    // The value field is a SkillPerfKeyAttr ID whose sign selects subtraction, and
                    // the sign is stripped through its decimal text to get the ID. Example: -12
                    // sets flagNeg and looks up ID 12, so the key becomes previous + step minus
                    // that attribute value; 12 would add it instead.
                    int attachValue = buffConfig.paramList[counter].value;
                    bool flagNeg = false;
                    int realConfValue = attachValue;
                    if (attachValue != 0)
                    {
                        string lastValue = attachValue.ToString();
                        if (lastValue.Substring(0, 1) == "-")
                        {
                            flagNeg = true;
                            realConfValue = int.Parse(lastValue.Substring(1, lastValue.Length - 1));
                        }
                    }
                    // A value of 0 also performs a lookup, with ID 0.
                    double attachAttr = GetKeyAttrValueByID(logicActor, (uint)realConfValue);

                    // 处理取值问题
                    ret[paramKey] = (flagNeg ? hurt - attachAttr : hurt + attachAttr);
                }
                else if(counter > 0)
                {
                    // A key-0 entry continues the previous entry: its raw value plus step value is
                    // added to the previous key. A key-0 entry at index 0, or one after another
                    // key-0 entry, is ignored. Example: a previous key at 100 plus a value of 20
                    // with a step of 5 gives 125.
                    uint lastKey = buffConfig.paramList[counter -1].key;
                    if (lastKey != 0)
                    {
                        double hurt = 0.0d;
                        ret.TryGetValue(lastKey, out hurt);
                        double val = buffConfig.paramList[counter].value;
                        int perfVal = NS_SkillSys.StepHelper.Instance.GetStepVal(buffConfig.paramList[counter].stepid, buffLevel);
                        val = val + perfVal;

                        ret[lastKey] = hurt + val;
                    }
                }
            }
            return ret;
        }
    }
}
