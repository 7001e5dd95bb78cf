/*
 * Computes the hit-point change for one skill hit of a caster on a target, and damage comes back
 * as a negative number. CalcValue first applies the skill's conditional bonuses and copies m_grp
 * into the caster's active skill values. It then rolls hit, crit type and block, sums outer,
 * inner, five-element and holy attack, and runs the PVP or PVE final formula followed by a chain
 * of multipliers. The private helpers each turn attributes read from the two AttrCalcCtrl objects
 * into one coefficient, mostly clamped to a range. Besides the return value, CalcValue writes the
 * hurt types into nHurtType[0] and nHurtType[1] and adds the suit bonus into equipHurtBati.
 */
using dataconfig;
using NS_Actor;
using NS_SkillSys;
using System.Collections.Generic;
using UnityEngine;
using cs;
using NS_Battle;
using Framework;

namespace AttributeCalcSys
{
    public class Calc211Componet: CalcComponent
    {
        /// <summary>
        /// Sums the three sources AttrCalcCtrl keeps for attribute e: the active skill value, the
        /// total value and the role attribute. Values of 40, 2 and 0 give 42. CalcValue and the
        /// attack helpers use it for levels, penetration and coefficient inputs.
        /// </summary>
        private double GetActiveValAndTotleVal(AttrCalcCtrl casterAcc, uint e)
        {
            return casterAcc.GetActiveSkillVal(e) + casterAcc.GetTotleVal(e) + casterAcc.GetRoleAttr(e);
        }

        /// <summary>
        /// For each paramList entry, reads the caster's key attribute whose ID is nParam and adds
        /// the step value for nStepID at CompLevel. The sum is stored under nKey through
        /// AddValueByKey, so a key value of 300 and a step of 20 add 320. An empty list adds
        /// nothing.
        /// </summary>
        private void AddPref(SkillPerfConfig sc, AttrCalcCtrl casterAcc)
        {
            int p1 = 0;
            int cnt = 0;
            while(cnt < sc.paramList.Count)
            {
                double keyVal = BuffCalcCenter.Instance.GetKeyAttrValueByID(casterAcc.GetActor(), (uint)sc.paramList[cnt].nParam);
                p1 = GetStep((uint)sc.paramList[cnt].nStepID, (int)CompLevel);
                AddValueByKey((int)sc.paramList[cnt].nKey, keyVal + p1);
                cnt++;
            }
        }

        /// <summary>
        /// Fails whenever the caster actor is missing. An empty skillIDList matches every skill;
        /// otherwise a linear scan must find sInfo's ID in the list.
        /// </summary>
        private bool IsTargetSkill(AttrCalcCtrl casterAcc, SkillPerfConfig sc, SkillInfo sInfo)
        {
            if(casterAcc.GetActor() != null)
            {
                if(sc.skillIDList.Count > 0)
                {
                    uint skillId = sInfo.GetID();
                    int cnt = 0;
                    while (cnt < sc.skillIDList.Count)
                    {
                        if (skillId == sc.skillIDList[cnt])
                        {
                            return true;
                        }
                        cnt++;
                    }
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Passes when the target's HP percentage lies within targetHPCondition[0] to [1], both
        /// ends included. Hp 300 of MaxHp 1000 gives 30, which passes [20, 50]. A list with any
        /// count other than two places no limit, while a missing actor or missing actor data fails.
        /// </summary>
        private bool IsTargetHP(AttrCalcCtrl hitAcc, SkillPerfConfig sc)
        {
            var hitActor = hitAcc.GetActor();
            if (hitActor != null)
            {
                var hitData = hitActor.GetActorData();
                if(hitData != null)
                {
                    float percent = (float)hitData.Hp / (hitData.MaxHp) * 100;
                    if (sc.targetHPCondition.Count == 2)
                    {
                        if (percent >= (float)sc.targetHPCondition[0])
                        {
                            if (percent <= (float)sc.targetHPCondition[1])
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Bonuses apply only when nParamIsSkillPerfKeyAttrID is 1 and both the skill filter and
        /// the target HP filter pass; otherwise CalcValue goes on with no bonus.
        /// </summary>
        private void CheckPref(AttrCalcCtrl casterAcc, AttrCalcCtrl hitAcc, SkillPerfConfig sc, SkillInfo sInfo)
        {
            if (sc.nParamIsSkillPerfKeyAttrID == 1)
            {
                if(IsTargetSkill(casterAcc, sc,  sInfo))
                {
                    if(IsTargetHP(hitAcc, sc))
                    {
                        AddPref(sc, casterAcc);
                    }
                }
            }
        }

        /// <summary>
        /// Precondition: nHurtType holds at least two entries, since slots 0 and 1 are both
        /// written. The early returns of 0 below leave nHurtType and equipHurtBati untouched.
        /// </summary>
        public override double CalcValue(IActor oriCaster, AttrCalcCtrl casterAcc, AttrCalcCtrl hitAcc, SkillInfo sInfo
            , CalcDamageStruct calcStruct, SkillPerfConfig sc, int skilllevel, ref List<int> nHurtType, ref double equipHurtBati)
        {
            if (oriCaster == null || oriCaster.skillCtrl == null)
                return 0;

            IActor casterActor = casterAcc.GetActor();
            IActor hitActor = hitAcc.GetActor();

            if (casterActor == null || hitActor == null)
                return 0;

            ActorData casterData = casterActor.GetActorData();
            ActorData hitData = hitActor.GetActorData();

            if (casterData == null || hitData == null)
                return 0;
            
            
            CheckPref(casterAcc, hitAcc, sc, sInfo);

            int i = 0;
            //更新当前技能效果作用下的casterAcc属性值
            for (i = 0; i < m_grp.Length; i++)
            {
                // Writes each m_grp entry as the active skill value of the attribute whose ID is
                // its index. This must come before CalcHitRate and the other helpers, which read
                // those values through GetActiveSkillVal. CalcValue does not restore the previous
                // values afterwards.
                casterAcc.SetActiveSkillVal((uint)i, m_grp[i]);
            }

            //命中
            double hitRate = CalcHitRate(casterAcc, hitAcc);
            // Random.Range with int arguments excludes its upper bound, so the roll runs from 0.00
            // to 0.98 in steps of 0.01. With hitRate 0.9, rolls of 0.91 to 0.98 miss. A dodge
            // returns 0 with only nHurtType[0] set.
            if (UnityEngine.Random.Range(0, 99) / 100d > hitRate)
            {
                nHurtType[0] = (int)EnumHpHurtType.DodgeOut;
                return 0;
            }

            #region 天赋 - 追击加成(套装特殊属性)
            // Added only after the hit roll, so a dodged hit adds nothing to the caller's
            // equipHurtBati. The value is accumulated, not assigned.
            equipHurtBati += casterAcc.GetTotleVal((uint)EnumPlayerExtraAttr.ENUM_EQUIP_SUIT_ATTACK_ADD_RATE);
            #endregion

            //暴击
            NS_SkillSys.SkillInfo topestSkillInfo = sInfo;

            bool isAllDamageCrit = false;
            if (topestSkillInfo != null)
            {
                // When this is false, or when skillCtrl has no recorded type, each hit rolls its
                // own crit type below.
                isAllDamageCrit = topestSkillInfo.IsAllDamageCrit();
            }

            // For skills flagged all-damage-crit, the type recorded by skillCtrl for this skill
            // ID, start time and target is reused, so later hits share the first hit's outcome.
            // Its second entry is copied only when the first entry passes
            // IsCritHurtTypeIncludeBlock; otherwise nHurtType keeps the values the caller passed
            // in.
            List<int> curHurtType = oriCaster.skillCtrl.GetFirstHurtType(sInfo.m_xlsData.nSkillID, sInfo.StartTime, hitActor);
            if (isAllDamageCrit && curHurtType != null)
            {
                if (SkillSys.IsCritHurtTypeIncludeBlock(curHurtType[0]))
                {
                    nHurtType[0] = nHurtType[1] = curHurtType[1];
                }
                DebugCalcCompoent.SkipMutilCritLog(nHurtType[1]);

            }
            else
            {
                // A fresh roll writes the same type to both slots. Slot 0 may be overwritten by
                // the block result below, while slot 1 keeps the crit type, which is why isCrit
                // reads slot 1.
                nHurtType[0] = nHurtType[1] = CalcCritType(casterAcc, hitAcc, calcStruct.CritWeightRandom);
            }

            bool isCrit = NS_SkillSys.SkillSys.IsCritHurtType(nHurtType[1]); //暴击

            double critRate = 1;//暴击伤害倍率
            if (isCrit)
            {
                // critRate stays 1 for a non-crit, so the crit multiplication further down has no
                // effect.
                critRate = CaclCritDamageRate(casterAcc, hitAcc, nHurtType[1]);
            }

            //格挡
            double blockRate = CalcBlockRate(casterAcc, hitAcc);
            double blockDamageRate = 0;
            // The block roll is independent of the crit roll. A crit that is also blocked becomes
            // JiDang in slot 0 and still receives both the block reduction and the crit
            // multiplier.
            if (UnityEngine.Random.Range(0, 99) / 100d < blockRate)
            {
                blockDamageRate = CalcBlockDamageRate(casterAcc, hitAcc);
                nHurtType[0] = isCrit ? (int)EnumHpHurtType.JiDang : (int)EnumHpHurtType.Block;
            }

            //基础伤害
            double attrOutAtt = 0;
            double attrInnerAtt = 0;
            // attrMagval starts at 0 and is accumulated by reference over the four element calls,
            // so it ends up holding their sum.
            double attrMagval = 0;
            double attrHolyAtt = 0;

            //外功伤害
            attrOutAtt = CalcAttackValue(oriCaster, sInfo, casterAcc, hitAcc, EnumPlayerExtraAttr.ENUM_OUT_ATT, EnumPlayerExtraAttr.ENUM_OUT_DEF
                    , EnumPlayerExtraAttr.ENUM_OUT_ATT_SKILL_VALUE, EnumPlayerExtraAttr.ENUM_OUT_ATT_SKILL_CORRECTION);

            //内功伤害
            attrInnerAtt = CalcAttackValue(oriCaster, sInfo, casterAcc, hitAcc, EnumPlayerExtraAttr.ENUM_INNER_ATT, EnumPlayerExtraAttr.ENUM_INNER_DEF
                    , EnumPlayerExtraAttr.ENUM_INNER_ATT_SKILL_VALUE, EnumPlayerExtraAttr.ENUM_INNER_ATT_SKILL_CORRECTION);

            //五行
            CalcAttrValue(ref attrMagval, casterAcc, hitAcc, EnumPlayerExtraAttr.ENUM_FIRE_ATT, EnumPlayerExtraAttr.ENUM_FIRE_DEF
                    , EnumPlayerExtraAttr.ENUM_FIRE_ATT_CORRECTION, EnumPlayerExtraAttr.ENUM_FIRE_HURT_ENLARGE, EnumPlayerExtraAttr.ENUM_FIRE_HURT_REDUCE);

            CalcAttrValue(ref attrMagval, casterAcc, hitAcc, EnumPlayerExtraAttr.ENUM_WATER_ATT, EnumPlayerExtraAttr.ENUM_WATER_DEF
                    , EnumPlayerExtraAttr.ENUM_WATER_ATT_CORRECTION, EnumPlayerExtraAttr.ENUM_WATER_HURT_ENLARGE, EnumPlayerExtraAttr.ENUM_WATER_HURT_REDUCE);

            CalcAttrValue(ref attrMagval, casterAcc, hitAcc, EnumPlayerExtraAttr.ENUM_EARTH_ATT, EnumPlayerExtraAttr.ENUM_EARTH_DEF
                    , EnumPlayerExtraAttr.ENUM_EARTH_ATT_CORRECTION, EnumPlayerExtraAttr.ENUM_EARTH_HURT_ENLARGE, EnumPlayerExtraAttr.ENUM_EARTH_HURT_REDUCE);

            CalcAttrValue(ref attrMagval, casterAcc, hitAcc, EnumPlayerExtraAttr.ENUM_WOOD_ATT, EnumPlayerExtraAttr.ENUM_WOOD_DEF
                    , EnumPlayerExtraAttr.ENUM_WOOD_ATT_CORRECTION, EnumPlayerExtraAttr.ENUM_WOOD_HURT_ENLARGE, EnumPlayerExtraAttr.ENUM_WOOD_HURT_REDUCE);
            //圣击
            attrHolyAtt = CalcHolyValue(casterAcc, hitAcc);

            //出生最终攻击力
            double attackValue = 0;
            //外功
            attackValue = attrOutAtt;
            //内功
            attackValue += attrInnerAtt;
            //五行
            attackValue += attrMagval;
            //圣击
            attackValue += attrHolyAtt;

            //最终伤害计算
            attackValue *= 1.0f - blockDamageRate; //格挡系数
            // Together with the block factor above, an attack of 1000, a block rate of 0.3 and a
            // crit rate of 1.5 give 1000 * 0.7 * 1.5 = 1050.
            attackValue *= critRate; //暴击系数

            DebugCalcCompoent.FinalBaseHurtLog(attrOutAtt, attrInnerAtt, attrMagval, attrHolyAtt, blockDamageRate, critRate, attackValue);

            double fHurtValue = 0;
            // The attacker's ENUM_LEVEL and the target's ENUM_HONOR_SCORE enter the final formulas
            // with all three attribute sources. CalcHitRate reads only their active skill values.
            double attackerLv = GetActiveValAndTotleVal(casterAcc, (uint)EnumPlayerExtraAttr.ENUM_LEVEL);
            double defenderLv = GetActiveValAndTotleVal(hitAcc, (uint)EnumPlayerExtraAttr.ENUM_HONOR_SCORE);
            
            double attackDefpenetrate = GetActiveValAndTotleVal(casterAcc, (uint)EnumPlayerExtraAttr.ENUM_ATTACK_DEFPENETRATE);
            double defenderDefpenetrate = GetActiveValAndTotleVal(hitAcc, (uint)EnumPlayerExtraAttr.ENUM_DEFEND_DEFPENETRATE);
            double defenderCoefficient = GetActiveValAndTotleVal(hitAcc, (uint)EnumPlayerExtraAttr.ENUM_DEFCOEFFICIENT);

            // maxHP and curHP are read once here and feed only the PVP formula.
            double maxHP = hitData.MaxHp;
            double attackDefpenetrateRate = GetActiveValAndTotleVal(casterAcc, (uint)EnumPlayerExtraAttr.ENUM_ATTACK_DEFPENETRATE_RATE);
            double curHP = hitData.Hp;
            double defendDefpenetrateRate = GetActiveValAndTotleVal(casterAcc, (uint)EnumPlayerExtraAttr.ENUM_DEFEND_DEFPENETRATE_RATE);


            //最终伤害计算
            if ((casterActor.IsHero || casterActor.IsPlayer) && (hitActor.IsHero || hitActor.IsPlayer))
            {
                // PVP branch, taken only when both sides are heroes or players. An ENUM_HONOR
                // value of 0 skips the HonorConfig lookup and leaves that side's honor level at 0.
                uint attackerHonorLevel = 0;
                int tempLevel = casterData.GetIntValue((uint)NS_Battle.EnumActorAttr.ENUM_HONOR);
                if (tempLevel != 0)
                {
                    HonorConfig honorConfig = GameKernel.GetDataCenter().GetResBinData().GetHonorConfigByID((uint)tempLevel);
                    attackerHonorLevel = honorConfig.HonorLV;
                }
                uint defenderHonorLevel = 0;
                tempLevel = hitData.GetIntValue((uint)NS_Battle.EnumActorAttr.ENUM_HONOR);
                if (tempLevel != 0)
                {
                    HonorConfig honorConfig = GameKernel.GetDataCenter().GetResBinData().GetHonorConfigByID((uint)tempLevel);
                    defenderHonorLevel = honorConfig.HonorLV;
                }
                // 0.95 and 1.05 are passed as fixed arguments to both final formulas. The result
                // is negated so that damage leaves CalcValue as a negative HP change.
                fHurtValue = FinalHurtValuePVP(attackValue, (int)attackerHonorLevel, (int)defenderHonorLevel, attackDefpenetrate, attackerLv, defenderLv, defenderDefpenetrate, defenderCoefficient, 0.95, 1.05, maxHP, curHP, defendDefpenetrateRate, attackDefpenetrateRate);
                fHurtValue *= -1;
                DebugCalcCompoent.FinalPVPHurtLog(attackValue, (int)attackerHonorLevel, (int)defenderHonorLevel, attackDefpenetrate, attackerLv, defenderLv, defenderDefpenetrate, defenderCoefficient, maxHP, curHP, defendDefpenetrateRate, attackDefpenetrateRate, fHurtValue);
            }
            else
            {
                // PVE path: the monster-level coefficient applies only when the target is a
                // monster, so a coefficient of 0.2 scales the damage by 1.2. Other targets keep a
                // factor of 1.
                fHurtValue = FinalHurtValuePVE(attackValue, attackerLv, defenderLv, defenderCoefficient, 0.95, 1.05) * -1;
                double monsterLvCoefficient = 0;
                if (hitActor.IsMonster)
                {
                    monsterLvCoefficient = GetActiveValAndTotleVal(casterAcc, (uint)EnumPlayerExtraAttr.ENUM_MONSTER_LVL_COEF) * AttributeComponet.CoefRate;
                }
                fHurtValue *= (1 + monsterLvCoefficient);
                DebugCalcCompoent.FinalHurtLog(attackValue, attackerLv, defenderLv, defenderCoefficient, fHurtValue, GetActiveValAndTotleVal(casterAcc, (uint)EnumPlayerExtraAttr.ENUM_MONSTER_LVL_COEF));
            }

            // curHpPercent is the target's remaining HP fraction. With 0.25 remaining,
            // ENUM_HP_PER_ADD_HURT scaled to 0.4 and ENUM_HP_LOSS_ADD_HURT scaled to 0.2, the
            // factor is 1 + 0.25*0.4 + 0.75*0.2 = 1.25.
            double curHpPercent = (double)hitData.Hp / hitData.MaxHp;
            fHurtValue *= (1 + curHpPercent * GetActiveValAndTotleVal(casterAcc, (uint)EnumPlayerExtraAttr.ENUM_HP_PER_ADD_HURT)
				* AttributeComponet.CoefRate + (1 - curHpPercent) * GetActiveValAndTotleVal(casterAcc, (uint)EnumPlayerExtraAttr.ENUM_HP_LOSS_ADD_HURT) * AttributeComponet.CoefRate);

            #region 神兽相关的伤害倍率
            // The factor stays 1 unless a beast is involved. Beast on beast uses the product of
            // the hit and be-hit coefficients, and beast on monster or on hero/player uses its own
            // coefficient. A non-beast hitting a beast uses only the be-hit coefficient.
            double hpLossAddHurt = 1;
            if (casterActor.IsBeast)
            {
                if (hitActor.IsBeast)
                {
                    hpLossAddHurt = ShenShouHitShenShouCoefficient * ShenShouBehitCoefficient;
                }
                else if (hitActor.IsMonster)
                {
                    hpLossAddHurt = ShenShouHitMonsterCoefficient;
                }
                else if (hitActor.IsHero || hitActor.IsPlayer)
                {
                    hpLossAddHurt = ShenShouHitPlayerCoefficient;
                }
            }
            else if (hitActor.IsBeast)
            {
                hpLossAddHurt = ShenShouBehitCoefficient;
            }
            #endregion
            fHurtValue *= hpLossAddHurt;

            // The split-missile rate comes from the original caster's skillCtrl, not from
            // casterAcc.
            fHurtValue *= oriCaster.skillCtrl.CurSplitMissileHurtRate;
            //加上浮点波动后的伤害
            double floatRate = 1;
            // Both bounds are stored in units of 1/10000. Values of 500 and 1000 give a float roll
            // between 0.95 and 1.10, both ends included for the float overload of Random.Range.
            float minFloatRate = (float)(casterAcc.GetTotleVal((uint)EnumPlayerExtraAttr.ENUM_MIN_HURT_ADD) / 10000.0f);
            float maxFloatRate = (float)(casterAcc.GetTotleVal((uint)EnumPlayerExtraAttr.ENUM_MAX_HURT_ADD) / 10000.0f);
            floatRate = UnityEngine.Random.Range(1.0f - minFloatRate, 1.0f + maxFloatRate);

            fHurtValue *= floatRate;
            //职业克制加成伤害
            fHurtValue *= (1 + GameKernel.Get<IProfessionalRestraint>().GetRestraintVal(casterActor, hitActor));

            // After the profession restraint factor, which adds GetRestraintVal to 1, the
            // hit-count correction scales the result. It returns 1 when it has nothing to apply.
            double fSkillParse = CalcSkillHitCountRate(sc, calcStruct.HitCount);
            fHurtValue *= fSkillParse;

            // The truncated value is passed by reference to CanAbsorbHP only when the target has
            // an absorb controller. fHurtValue is then zeroed either way, so self-targeted skills
            // return 0.
            if(sc.Target == 1)
            {
                //对自己 是加血
                long fVal = (long)fHurtValue;

                if (hitActor.HurtAbsorbCalllBackCtrl != null)
                    hitActor.HurtAbsorbCalllBackCtrl.CanAbsorbHP(ref fVal);
                fHurtValue = 0;
            }


            // Only a negative result goes through CalcValueAfter211, which may adjust fHurtValue
            // by reference. The zero from the self-target case skips it.
            if(fHurtValue < 0)
            {
                
                CalcCenter.Instance.CalcValueAfter211(casterActor, hitActor, sInfo, nHurtType[0], calcStruct, ref fHurtValue);
            }

            DebugCalcCompoent.FinalHurtLog2(fHurtValue, GetActiveValAndTotleVal(casterAcc, (uint)EnumPlayerExtraAttr.ENUM_HP_PER_ADD_HURT),
                                                        GetActiveValAndTotleVal(casterAcc, (uint)EnumPlayerExtraAttr.ENUM_HP_LOSS_ADD_HURT));


            return fHurtValue;
        }

        #region 各种系数
        //命中
        private double CalcHitRate(AttrCalcCtrl casterAcc, AttrCalcCtrl hitAcc)
        {
            // Hit chance is HitFormulaCoefficient + hit * C2 / (hit * C3 + dodge * C4), floored at
            // MinHitRate. It is then shifted by the caster's ENUM_LEVEL minus the target's
            // ENUM_HONOR_SCORE, times CoefRate, and clamped to 0..1. The floor comes before the
            // level term, so a large level gap can still push the result below MinHitRate.
            double casterHitVal = casterAcc.GetActiveSkillVal((uint)EnumPlayerExtraAttr.ENUM_ATT_HIT);
            double hitDodge = hitAcc.GetActiveSkillVal((uint)EnumPlayerExtraAttr.ENUM_DEF_DODGE_RATE);
            double casterLev = casterAcc.GetActiveSkillVal((uint)EnumPlayerExtraAttr.ENUM_LEVEL);
            double hitLev = hitAcc.GetActiveSkillVal((uint)EnumPlayerExtraAttr.ENUM_HONOR_SCORE);
            double ret = HitFormulaCoefficient + casterHitVal * HitFormulaCoefficient2 / (casterHitVal * HitFormulaCoefficient3 + hitDodge * HitFormulaCoefficient4);
            if (ret < MinHitRate)
                ret = MinHitRate;
            ret += (casterLev - hitLev) * AttributeComponet.CoefRate;

            if (ret < 0)
                ret = 0;
            else if (ret > 1)
                ret = 1;
            DebugCalcCompoent.HitRateLog(casterHitVal, hitDodge, casterLev, hitLev, ret);
            return ret;
        }

        //暴击
        private double CalcCritRate(AttrCalcCtrl casterAcc, AttrCalcCtrl hitAcc, int critIndex)
        {
            // critIndex picks from CalcCenter a list of four attribute IDs: caster crit value,
            // caster crit rate, target resist value and target resist rate. A null list yields 0;
            // otherwise the list must hold four entries.
            List<EnumPlayerExtraAttr> list = CalcCenter.Instance.GetCritRateAttrList(critIndex);
            if (list == null)
                return 0.0f;

            // Caster entries are read as active skill values, target entries through GetFinalVal.
            double casterCritVal = casterAcc.GetActiveSkillVal((uint)list[0]);
            double casterHitRate = casterAcc.GetActiveSkillVal((uint)list[1]);
            double hitCritResistVal = hitAcc.GetFinalVal((uint)list[2]);
            double hitCritResistRate = hitAcc.GetFinalVal((uint)list[3]);

            double ret = 0;
            double tempA = casterCritVal * CritFormulaCoefficient3;
            double tempB = hitCritResistVal * CritFormulaCoefficient4;
            double tempMax = tempA + tempB;
            // The ratio term is added only when the weighted sum is non-zero. With neither crit
            // nor resist value, only the rate difference times CoefRate remains before the clamp
            // to 0..1.
            if (tempMax != 0)
                ret = CritFormulaCoefficient + casterCritVal * CritFormulaCoefficient2 / (tempMax);
            ret += (casterHitRate - hitCritResistRate) * AttributeComponet.CoefRate;

            if (ret < 0)
                ret = 0;
            else if (ret > 1)
                ret = 1;

            DebugCalcCompoent.CritRateLog(critIndex, casterCritVal, casterHitRate, hitCritResistVal, hitCritResistRate, ret);
            return ret;
        }

        /// <summary>
        /// Chooses one crit kind by weighted draw: each kind's rate from CalcCritRate becomes a
        /// weight out of 10000, and critWeightRandom is compared against their running totals.
        /// Index i stands for hurt type PriorityBegin + i and is passed to CalcCritRate as i + 1.
        /// </summary>
        private int CalcCritType(AttrCalcCtrl casterAcc, AttrCalcCtrl hitAcc, double critWeightRandom)
        {
            int count = (int)EnumHpHurtType.MaxPriorityEnd - (int)EnumHpHurtType.PriorityBegin;
            List<double> rateList = new List<double>(count);
            List<double> weightList = new List<double>(count);
            // critEmptyWeight, the weight of the no-crit slot, is computed in both branches but
            // only logged. The draw below uses the crit weights alone, so any roll above their
            // total returns 1.
            double critEmptyWeight = NotCritLowWeight;
            for (int i = 0; i < count; ++i)
            {
                //暴击率 计算
                rateList.Add(CalcCritRate(casterAcc, hitAcc, i + 1));
                //转化成基数
                weightList.Add(rateList[i] * 10000);
            }
            double weightTotle = 0;
            for (int i = 0; i < count; ++i)
            {
                weightTotle += weightList[i];
            }
            double weightTotleRand = weightTotle + NotCritLowWeight;

            DebugCalcCompoent.MutilCritLog1(rateList, weightList, critEmptyWeight, weightTotleRand);

            // When the crit weights plus NotCritLowWeight fit in 10000, they are used unchanged;
            // 3000 + 2000 + 1000 = 6000 fits.
            if (weightTotleRand <= 10000)
            {
                critEmptyWeight = 10000 - weightTotle;

            }
            else
            {
                //固定暴伤概率
                List<double> critHighWeightList = new List<double>() { CritHighWeight, CritHighWeight2, CritHighWeight3, CritHighWeight4, CritHighWeight5 };
                // The five CritHighWeight values act as each kind's reserved share, indexed by i,
                // so these loops assume at most five kinds.
                double critHighValueTotle = 0;

                //最终被投入池子的概率
                List<double> realFillCritHighList = new List<double>(count);
                //计算保底优先级剩余池子的概率
                List<double> critHighLastWeightList = new List<double>(count);
                //计算保底优先级得到池子优先级概率
                List<double> FillCritHighWeightList = new List<double>(count);
                //保底优先级得到最终半径优先级
                List<double> FillCritRadiusHighWeightList = new List<double>(count);
                double FillCritRadiusHighWeightTotle = 0;
                // Per kind: the reserve actually used is min(reserve, weight), the excess above
                // the reserve is kept for priority filling, and any unused reserve is summed. A
                // weight of 6000 with a reserve of 3000 gives used 3000, excess 3000, unused 0.
                for (int i = 0; i < count; ++i)
                {
                    realFillCritHighList.Add(Mathf.Min((float)critHighWeightList[i], (float)weightList[i]));
                    critHighValueTotle += critHighWeightList[i];

                    critHighLastWeightList.Add(Mathf.Max((float)weightList[i] - (float)critHighWeightList[i], 0));

                    FillCritHighWeightList.Add(0);

                    FillCritRadiusHighWeightList.Add(Mathf.Max((float)critHighWeightList[i] - (float)weightList[i], 0));
                    FillCritRadiusHighWeightTotle += FillCritRadiusHighWeightList[i];

                }
                //存在未填满的概率特权，按优先级填充
                double critHighLastTotle = 10000 - NotCritLowWeight - critHighValueTotle;
                // Whatever remains of 10000 after NotCritLowWeight and all reserves is handed to
                // the kinds' excess in CalcCenter's priority order until it runs out. 4000 left
                // with excesses of 3000 and then 3000 fills 3000 and 1000.
                List<EnumHpHurtType> priorityList = CalcCenter.Instance.GetcritProirityTypeList();
                for (int i = 0; i < priorityList.Count; ++i)
                {
                    if (critHighLastTotle <= 0)
                        break;
                    // The enum value minus PriorityBegin maps a hurt type back to its list index,
                    // matching the PriorityBegin + i used when the result is chosen.
                    int index = ((int)priorityList[i]) - (int)EnumHpHurtType.PriorityBegin;
                    FillCritHighWeightList[index] = Mathf.Min((float)critHighLastTotle, (float)critHighLastWeightList[index]);
                    critHighLastTotle -= FillCritHighWeightList[index];
                }

                //计算最终半径概率
                List<double> finalWeightWithPriorityList = new List<double>(count);
                // The total starts from NotCritLowWeight, so it also covers the no-crit slot.
                double finalWeightWithPriorityTotle = NotCritLowWeight;
                for (int i = 0; i < count; ++i)
                {
                    finalWeightWithPriorityList.Add(realFillCritHighList[i] + FillCritHighWeightList[i]);
                    finalWeightWithPriorityTotle += finalWeightWithPriorityList[i];
                }

                //根据已填充的优先级保底池子概率来 平均分配兜底池子
                List<double> FillCritDiWeightList = new List<double>(count);
                for (int i = 0; i < count; ++i)
                {
                    // The summed unused reserve is spread over the kinds and the no-crit slot in
                    // proportion to their current weights. With finals of 4000 and 5000, a no-crit
                    // weight of 1000 and 500 unused, the first kind gets 4000/10000*500 = 200.
                    FillCritDiWeightList.Add(finalWeightWithPriorityList[i] / finalWeightWithPriorityTotle * FillCritRadiusHighWeightTotle);
                }
                //未暴概率对应的兜底池子
                double critNotWeightTurnWeight = NotCritLowWeight / finalWeightWithPriorityTotle * FillCritRadiusHighWeightTotle;

                for (int i = 0; i < count; ++i)
                {
                    // weightList now holds the redistributed weights that the draw below uses.
                    weightList[i] = finalWeightWithPriorityList[i] + FillCritDiWeightList[i];
                }


                critEmptyWeight = NotCritLowWeight + critNotWeightTurnWeight;

                DebugCalcCompoent.MutilCritLog2(critHighWeightList, realFillCritHighList, FillCritHighWeightList, FillCritRadiusHighWeightTotle, finalWeightWithPriorityList, FillCritDiWeightList, weightList);
            }

            // Running totals turn weights of 4200 and 5250 into 4200 and 9450. A roll of 4200
            // picks the first kind, 4201 the second, and 9451 falls through to 1.
            List<double> curTotleWeightList = new List<double>(count);
            double totle = 0;
            for (int i = 0; i < count; ++i)
            {
                curTotleWeightList.Add(totle + weightList[i]);
                totle = curTotleWeightList[i];
            }
            int rateType = 1;
            for (int i = 0; i < count; ++i)
            {
                if (critWeightRandom <= curTotleWeightList[i])
                {
                    rateType = ((int)EnumHpHurtType.PriorityBegin) + i;
                    break;
                }

            }

            DebugCalcCompoent.MutilCritLog3(curTotleWeightList, critEmptyWeight, critWeightRandom, rateType);

            return rateType;
        }

        /// <summary>
        /// Crit damage multiplier: (base + max(0, caster crit damage - target resist)) / divisor,
        /// minus the target's reduction scaled by CoefRate and floored at 0, then clamped to
        /// Min/MaxCritDamageRate. A base of 150, an excess of 30, a divisor of 100 and a reduction
        /// of 0.1 give 1.7. It returns 1 when the attribute list or the base page is null.
        /// </summary>
        private double CaclCritDamageRate(AttrCalcCtrl casterAcc, AttrCalcCtrl hitAcc, int critHurtType)
        {
            int critIndex = critHurtType - (int)EnumHpHurtType.BaoJiBegin;
            List<EnumPlayerExtraAttr> list = CalcCenter.Instance.GetCritDamageRateAttrList(critIndex);
            List<double> baseRatePage = GetCurBaseCritHurtValue((EnumHpHurtType)critHurtType);
            if (list == null || baseRatePage == null)
                return 1;

            double casterCritDamageRate = casterAcc.GetActiveSkillVal((uint)list[0]);
            double hitCritDamageResistRate = hitAcc.GetActiveSkillVal((uint)list[1]);

            double casterBaseCritDamageRate = baseRatePage[0];
            double casterBaseFormulatPercentRate = baseRatePage[1];


            double critRatePower = System.Math.Max(0d, casterCritDamageRate - hitCritDamageResistRate);

            double powerReduceCritHPbeilv = GetActiveValAndTotleVal(hitAcc, (uint)EnumPlayerExtraAttr.ENUM_POWER_REDUCE_CRIT_HPBEILV) * AttributeComponet.CoefRate;
            powerReduceCritHPbeilv = System.Math.Max(0d, powerReduceCritHPbeilv);//上限取消，因上限公式会重计

            double ret = (casterBaseCritDamageRate + critRatePower) / casterBaseFormulatPercentRate - powerReduceCritHPbeilv;

            if (ret > MaxCritDamageRate)
                ret = MaxCritDamageRate;
            if (ret < MinCritDamageRate)
                ret = MinCritDamageRate;

            DebugCalcCompoent.CritHPbeilvLog(critIndex, casterCritDamageRate, hitCritDamageResistRate, powerReduceCritHPbeilv, ret);
            return ret;
        }


        //格挡
        private double CalcBlockRate(AttrCalcCtrl casterAcc, AttrCalcCtrl hitAcc)
        {
            // Block chance is built in two percent-scale parts: (C1*100 + block*C2*100) /
            // (block*C3 + resist*C4), skipped when the divisor is 0, plus the active block rate
            // difference divided by 100. The sum is divided by 100 and clamped to 0..1.
            double hitBlockVal = hitAcc.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_BLOCK_VAL);
            double casterBlockResistVal = casterAcc.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_BLOCK_RESIST_VAL);
            double tempA = (BlockFormulaCoefficient1 * 100 + hitBlockVal * BlockFormulaCoefficient2 * 100);
            double tempB = (hitBlockVal * BlockFormulaCoefficient3 + casterBlockResistVal * BlockFormulaCoefficient4);
            double tempRet = 0;
            if (tempB != 0)
                tempRet = tempA / tempB;

            double hitActiveBlockRate = hitAcc.GetActiveSkillVal((uint)EnumPlayerExtraAttr.ENUM_BLOCK_RATE);
            double casterActiveBlockResistRate = casterAcc.GetActiveSkillVal((uint)EnumPlayerExtraAttr.ENUM_BLOCK_RESIST_RATE);
            double ret = tempRet + (hitActiveBlockRate - casterActiveBlockResistRate) / 100;
            ret /= 100.0f;

            if (ret < 0)
                ret = 0;
            else if (ret > 1)
                ret = 1;

            DebugCalcCompoent.BlockRateLog(casterBlockResistVal, casterActiveBlockResistRate, hitBlockVal, hitActiveBlockRate, ret);

            return ret;
        }
        //格挡伤害
        private double CalcBlockDamageRate(AttrCalcCtrl casterAcc, AttrCalcCtrl hitAcc)
        {
            // Block reduction fraction: BaseBlockReduceValue plus max(0, target block damage -
            // caster reduction), times 100 over BlockDamageFormulaCoefficient, capped at
            // MaxBlockDamage/100 and then divided by 100. A base of 20, a difference of 30 and a
            // coefficient of 100 give 50, then 0.5 if the cap allows.
            double hitBlockDamageVal = hitAcc.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_BLOCK_DAMAGE_VAL);
            double casterBlockDamageReduceVal = casterAcc.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_BLOCK_REDUCE_DAMAGE_VAL);

            double subValue = hitBlockDamageVal - casterBlockDamageReduceVal;
            if (subValue < 0)
                subValue = 0;
            double ret = (BaseBlockReduceValue + subValue) * 100f / BlockDamageFormulaCoefficient;

            if (ret < 0)
                ret = 0;
            if (ret > MaxBlockDamage * 0.01)
                ret = MaxBlockDamage * 0.01;
            ret *= 0.01;

            DebugCalcCompoent.BlockDamageRateLog(BaseBlockReduceValue, casterBlockDamageReduceVal, hitBlockDamageVal, ret);
            return ret;
        }
        //魔抗穿透率
        private double DefencePenetrateRate(AttrCalcCtrl casterAcc, AttrCalcCtrl hitAcc)
        {
            // Same shape as the block reduction but without a base term: the target's magic armor
            // minus the caster's value, scaled, capped at MaxDefencePenetRate/100 and divided by
            // 100. A caster value at or above the armor gives 0.
            double hitMagResistVal = hitAcc.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_MAG_ARMOR_VAL);
            double casterMagDeliloVal = casterAcc.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_MAG_DEFEND_VAL);

            double ret = (hitMagResistVal - casterMagDeliloVal) * 100f / DefencePenetrateFormulaCoefficient;
            if (ret < 0)
                ret = 0;
            if (ret > MaxDefencePenetRate * 0.01)
                ret = MaxDefencePenetRate * 0.01;
            ret *= 0.01;

            return ret;
        }

        //基础伤害 实际就是攻击力
        private double CalcAttackValue(IActor oriCaster, SkillInfo sInfo, AttrCalcCtrl casterAcc, AttrCalcCtrl hitAcc, EnumPlayerExtraAttr param1, EnumPlayerExtraAttr param2, EnumPlayerExtraAttr param3, EnumPlayerExtraAttr param4)
        {

            // Only outer and inner attack are handled; any other param1 gives 0. The caster actor
            // and its data are read without checks, relying on CalcValue having already rejected
            // null ones.
            if (param1 == EnumPlayerExtraAttr.ENUM_OUT_ATT || param1 == EnumPlayerExtraAttr.ENUM_INNER_ATT)
            {
                //主参数(原为攻击力,改成换成)
                double casterAtk = casterAcc.GetActiveSkillVal((uint)param1);

                //（原为）防御力 换成破防
                //防御成功率变成类似攻击闪避的机制来计算真实伤害
                double hitReduceDamageDelilove = hitAcc.GetActiveValAndTotleVal((uint)EnumPlayerExtraAttr.ENUM_REDUCE_DAMAGE_DELILOVE);

                double hitAtkHurtRateVal = hitAcc.GetActiveSkillVal((uint)param2);

                //额外等级带入真实伤害计算
                double additiveLv = GetActiveValAndTotleVal(casterAcc, (uint)param3);

                double restraintvar = GetActiveValAndTotleVal(casterAcc, (uint)param4);

                //对应主参数和hitVar做技能占比加成
                double skillPercent = casterAcc.GetActiveSkillVal((uint)EnumPlayerExtraAttr.ENUM_OUT_ATT_SKILL_SHOW_CORRECTION);

                //魔抗穿透
                double defPile = DefencePenetrateRate(casterAcc, hitAcc);

                double attackerLv = casterAcc.GetActor().GetActorData().Level;
                
                // The damping factor is 1 except for a player's normal attack that has switched
                // targets.
                double dampingCoffient = CalcAttackDamping(hitAcc.GetActor(), oriCaster, sInfo);

                double ret = AttackHurtValueFunc(casterAtk, hitReduceDamageDelilove, hitAtkHurtRateVal, additiveLv, restraintvar, skillPercent, defPile, attackerLv, dampingCoffient);
                // The switch only sends the same inputs to the matching log.
                switch (param1)
                {
                    case EnumPlayerExtraAttr.ENUM_OUT_ATT:
                        DebugCalcCompoent.OutAttHurtLog(casterAtk, hitReduceDamageDelilove, hitAtkHurtRateVal, restraintvar, dampingCoffient, additiveLv, skillPercent, defPile, attackerLv, ret);
                        break;
                    case EnumPlayerExtraAttr.ENUM_INNER_ATT:
                        DebugCalcCompoent.InnerAttHurtLog(casterAtk, hitReduceDamageDelilove, hitAtkHurtRateVal, restraintvar, dampingCoffient, additiveLv, skillPercent, defPile, attackerLv, ret);
                        break;
                }
                return ret;
            }
            return 0;
        }

        //连击普攻衰减
        private double CalcAttackDamping(IActor hit, IActor oriCaster, SkillInfo sInfo)
        {
            // Returns 1 unless a player's normal attack has a previous target for this skill ID
            // that is set and differs from the current target. In that case the profession state
            // for the player's weapon type and config ID supplies atkDamping times CoefRate, or 1
            // when that state is invalid.
            if (hit == null || oriCaster == null || sInfo == null)
                return 1;
            if (oriCaster.targetCtrl == null || !oriCaster.IsPlayer || !sInfo.IsNormalAttack())
                return 1;

            ulong preTarget = oriCaster.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, sInfo.GetID());
            if (preTarget > 0 && preTarget != hit.GetID())
            {
                //英雄武器类型
                uint weaponType = oriCaster.GetActorData().weaponType;
                //英雄职业
                uint Career = oriCaster.GetActorData().GetConfigID();
                dataconfig.ProfessionState professionState = GameKernel.GetDataCenter().GetResBinData().GetProfessionStateByTowKey(weaponType, Career);
                if (!professionState.Invalid())
                    return professionState.atkDamping * AttributeComponet.CoefRate;
            }

            return 1;
        }

        //五行
        private void CalcAttrValue(ref double attrVal, AttrCalcCtrl casterAcc, AttrCalcCtrl hitAcc, EnumPlayerExtraAttr param1, EnumPlayerExtraAttr param2, EnumPlayerExtraAttr param3, EnumPlayerExtraAttr param4, EnumPlayerExtraAttr param5)
        {
            // Only the four element attack IDs contribute. AttrHurtValFunc's result is added into
            // the caller's accumulator, and the log receives the running total, not this element's
            // share.
            if (param1 == EnumPlayerExtraAttr.ENUM_FIRE_ATT
                 || param1 == EnumPlayerExtraAttr.ENUM_WATER_ATT
                 || param1 == EnumPlayerExtraAttr.ENUM_EARTH_ATT
                 || param1 == EnumPlayerExtraAttr.ENUM_WOOD_ATT)
            {
                double casterAtkVal = casterAcc.GetActiveSkillVal((uint)param1);
                double hitDefVal = hitAcc.GetFinalVal((uint)param2);
                double addCorrect = GetActiveValAndTotleVal(casterAcc, (uint)param3);
                double reduceCorrect = GetActiveValAndTotleVal(casterAcc, (uint)param4);
                double incHurt = GetActiveValAndTotleVal(hitAcc, (uint)param5);
                
                attrVal += AttrHurtValFunc(casterAtkVal, hitDefVal, addCorrect, reduceCorrect, incHurt);

                string attrName = null;
                switch(param1)
                {
                    case EnumPlayerExtraAttr.ENUM_FIRE_ATT:
                        attrName = "火";
                        break;
                    case EnumPlayerExtraAttr.ENUM_WATER_ATT:
                        attrName = "水";
                        break;
                    case EnumPlayerExtraAttr.ENUM_EARTH_ATT:
                        attrName = "土";
                        break;
                    case EnumPlayerExtraAttr.ENUM_WOOD_ATT:
                        attrName = "木";
                        break;
                }
                DebugCalcCompoent.AttrHurtLog(attrName, casterAtkVal, hitDefVal, addCorrect, reduceCorrect, incHurt, attrVal);
            }

        }

        //圣击
        private double CalcHolyValue(AttrCalcCtrl casterAcc, AttrCalcCtrl hitAcc)
        {
            // Holy damage is the caster's holy attack minus the target's holy defence, floored at
            // 0, times HolyHurtFormulaCoefficient, so 500 against 800 gives 0.
            double casterAtkVal = casterAcc.GetActiveSkillVal((uint)EnumPlayerExtraAttr.ENUM_HOLY_ATT);
            double hitDefense = hitAcc.GetActiveSkillVal((uint)EnumPlayerExtraAttr.ENUM_HOLY_DEF);
            double tempRet = casterAtkVal - hitDefense;
            if (tempRet < 0)
                tempRet = 0;
            double ret = HolyHurtFormulaCoefficient * tempRet;

            DebugCalcCompoent.HolyHurtLog(casterAtkVal, hitDefense, ret);
            return ret;
        }
        #endregion

        //技能命中补正
        private float CalcSkillHitCountRate(SkillPerfConfig perConfig, int hitCount)
        {
            // A non-positive hitCount or an empty hitsList gives 1 with no CoefRate scaling.
            // Otherwise hitsList needs three entries: [8000, 5, 500] with hitCount 3 gives 8000 +
            // 2*500 = 9000 before CoefRate, while a hitCount of 5 or more keeps 8000.
            if (hitCount <= 0 || perConfig.hitsList.Count == 0)
                return 1;
            float correctRate = perConfig.hitsList[0];
            if (hitCount < perConfig.hitsList[1])
            {
                correctRate += (perConfig.hitsList[1] - hitCount) * perConfig.hitsList[2];
            }
            correctRate *= AttributeComponet.CoefRate;

            DebugCalcCompoent.SkillHitCountLog(perConfig.hitsList, hitCount, correctRate);
            return correctRate;
        }
    }
}
