/*
 * Computes an actor's final combat attributes, one component per attribute. Each component reads
 * partial sums from a shared AttrCalcCtrl and writes its result back into that controller with
 * SetFinalVal. Reset stores the role data, the base-attribute rates and the controller, then runs
 * Refresh at once; each subclass's Refresh checks IsVaild and then recomputes m_value. A
 * component's base value is rebuilt only while m_bNeedRefreshBaseVal is set and is cached after
 * that, while buff totals and correction coefficients are read again on every recalculation and
 * combined through AttrMath. Some components take their base from another attribute's stored final
 * value, so that attribute must be written into the controller first.
 */
using UnityEngine;
using System.Collections.Generic;


using cs;
using NS_Player;
using NS_Actor;
using NS_SkillSys;
using dataconfig;

namespace AttributeCalcSys
{
#region AttrComponet

    /// <summary>
    /// Base class for one attribute. It caches the base value in m_basicValue and the result in
    /// m_value, and holds the helpers that subclasses combine in Refresh and ReCalcFinalValue.
    /// </summary>
    public class AttributeComponet
    {
        /// <summary>
        /// While true, the next base-calculation helper rebuilds m_basicValue and then clears the
        /// flag. Later recalculations reuse the cached base until Reset passes true again.
        /// </summary>
        protected bool m_bNeedRefreshBaseVal = true;
        /// <summary>
        /// Starts as the shared dummy object. IsVaild rejects any component whose rate object
        /// reports Invalid().
        /// </summary>
        protected RoleBaseAttr mRoleBaseAttr = RoleBaseAttr.DummyObj;
        /// <summary>
        /// Integer rates and coefficients use this scale, so 10000 means 1.0.
        /// </summary>
        public static float CoefRateInverse = 10000.0f;
        /// <summary>
        /// Computed once, during static initialisation, as 1 / 10000 = 0.0001. Assigning a new
        /// CoefRateInverse later does not change this value.
        /// </summary>
        public static float ms_coefRate = (1.0f / CoefRateInverse) * 1.0f;

        /// <summary>
        /// Sum of every non-buff source, plus any role-data or config value, or a conversion from
        /// another attribute. It stays fixed until the refresh flag is set again.
        /// </summary>
        public double m_basicValue;        //解析出来的基础值
        public double m_value;             //最终数值
        /// <summary>
        /// Shared store of per-source values, totals and final values. Most helpers read 0 from it,
        /// or skip their write, when it is null.
        /// </summary>
        protected AttrCalcCtrl m_ownerCalcCtrl;
        protected ActorData m_roleData;

        /// <summary>
        /// Multiply an integer rate by this to turn it into a fraction, for example 2500 * 0.0001 =
        /// 0.25.
        /// </summary>
        public static float CoefRate
        {
            get
            {
                return ms_coefRate;
            }
        }

        /// <summary>
        /// Not virtual, so every subclass reports NONE through this method.
        /// </summary>
        public ACTOR_ATTRIBUTE_TYPE GetComponentType()
        {
            return ACTOR_ATTRIBUTE_TYPE.NONE;
        }
        /// <summary>
        /// Assigns the three fields first because ReSetRoleBaseAttrRate runs Refresh straight away,
        /// and Refresh uses all of them through IsVaild. Pass bNeedRefreshBase = true to rebuild
        /// the cached base on this refresh.
        /// </summary>
        public void Reset(RoleBaseAttr baseAttr, ActorData roleData, bool bNeedRefreshBase, AttrCalcCtrl acc = null)
        {
            m_bNeedRefreshBaseVal = bNeedRefreshBase;
            m_roleData = roleData;
            m_ownerCalcCtrl = acc;
            ReSetRoleBaseAttrRate(baseAttr);
        }


        //子类覆盖
        public virtual double ReCalcFinalValue()
        {
            return 0.0;
        }
        /// <summary>
        /// Subclass Refresh methods return early when this fails. Many helpers dereference
        /// m_roleData, and some dereference m_ownerCalcCtrl, without checking for null, so they
        /// depend on this check having passed.
        /// </summary>
        protected bool IsVaild()
        {
            if (m_roleData == null || mRoleBaseAttr.Invalid() == true || m_ownerCalcCtrl == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces the rate object and recalculates at once, so any rate change takes effect on
        /// this call.
        /// </summary>
        public virtual void ReSetRoleBaseAttrRate(RoleBaseAttr baseAttr)
        {
            mRoleBaseAttr = baseAttr;
            Refresh();
        }
        public double GetValue()
        {
            return m_value;
        }

        //子类覆盖
        public virtual void Refresh()
        {
        }

        //子类重写,外部调用
        public virtual float GetSubDamagePercent()
        {
            return 0.0f;
        }

        /// <summary>
        /// Reads the value another component stored with SetFinalVal. It returns 0.0 when there is
        /// no controller, so dependent attributes then compute from zero.
        /// </summary>
        protected double GetFinalVal(EnumPlayerExtraAttr e)
        {
            if (m_ownerCalcCtrl != null)
            {
                return m_ownerCalcCtrl.GetFinalVal((uint)e);
            }
            return 0.0;
        }
        /// <summary>
        /// Publishes this component's result under its enum so that later components can read it
        /// back with GetFinalVal.
        /// </summary>
        protected void SetFinalVal(EnumPlayerExtraAttr e, double val)
        {
            if (m_ownerCalcCtrl != null)
            {
                m_ownerCalcCtrl.SetFinalVal((uint)e, val);
            }
        }
        /// <summary>
        /// Adds this attribute's contribution from ten sources: passive skills, equipment,
        /// meridian, body strengthening, title, enchant, ShenShou, honor, wardrobe and other. Buffs
        /// are left out because ExtraValCalc adds them separately. Returns 0.0 with no controller.
        /// </summary>
        protected virtual double GetBaseValExceptBuff(EnumPlayerExtraAttr e)
        {
            double lastVal = 0.0;
            if (m_ownerCalcCtrl != null)
            {
                lastVal = m_ownerCalcCtrl.GetPassiveSkillVal((uint)e);
                lastVal += m_ownerCalcCtrl.GetEquipVal((uint)e);
                lastVal += m_ownerCalcCtrl.GetMeridianVal((uint)e);
                lastVal += m_ownerCalcCtrl.GetBodyStrengthenVal((uint)e);
                lastVal += m_ownerCalcCtrl.GetTitleVal((uint)e);
                lastVal += m_ownerCalcCtrl.GetEnchantVal((uint)e);
                lastVal += m_ownerCalcCtrl.GetShenShouVal((uint)e);
                lastVal += m_ownerCalcCtrl.GetHonorVal((uint)e);
                lastVal += m_ownerCalcCtrl.GetWardrobeVal((uint)e);
                lastVal += m_ownerCalcCtrl.GetOtherVal((uint)e);
            }
            return lastVal;
        }

        /// <summary>
        /// Base = non-buff sources plus the role-data value for eType. Extra = buff value plus the
        /// total for eFinalCorrect. The base correction coefficient comes from the total for
        /// eBaseCorrectCoef, and AttrMath.ReNewCalcValue merges the three values.
        /// </summary>
        protected double NewRefreshValue(EnumPlayerExtraAttr e, ActorAttrEnum eType, EnumPlayerExtraAttr eBaseCorrectCoef, EnumPlayerExtraAttr eFinalCorrect)
        {
            NewBaseCalcValue(e, eType);
            double finalValue = ExtraValCalc(e, eFinalCorrect);
            double correctValue = 0.0;
            if (m_ownerCalcCtrl != null)
            {
                // Read on every call, unlike the cached base, so a change to a coefficient shows
                // up without a base rebuild.
                correctValue = m_ownerCalcCtrl.GetTotleVal((uint)eBaseCorrectCoef);
            }
            return AttrMath.ReNewCalcValue(m_basicValue, correctValue, finalValue);
        }

        /// <summary>
        /// Runs only while the refresh flag is set. Requires m_roleData to be non-null when eType
        /// is not NONE.
        /// </summary>
        protected void NewBaseCalcValue(EnumPlayerExtraAttr e, ActorAttrEnum eType)
        {
            if (m_bNeedRefreshBaseVal == true)
            {
                m_basicValue = GetBaseValExceptBuff(e);
                if (eType != ActorAttrEnum.U_ACTOR_BASE_NONE)
                {
                    m_basicValue += m_roleData.GetIntValue((uint)eType);
                }
                m_bNeedRefreshBaseVal = false;
            }
        }

        /// <summary>
        /// Works like NewRefreshValue, but the extra base amount comes from the actor's config
        /// attributes under the same key e, not from a role-data key.
        /// </summary>
        protected double NewRefreshValue2(EnumPlayerExtraAttr e, EnumPlayerExtraAttr eBaseCorrectCoef, EnumPlayerExtraAttr eFinalCorrect)
        {
            NewBaseCalcValue2(e);
            double finalValue = ExtraValCalc(e, eFinalCorrect);
            double correctValue = 0.0;
            if (m_ownerCalcCtrl != null)
            {
                correctValue = m_ownerCalcCtrl.GetTotleVal((uint)eBaseCorrectCoef);
            }
            return AttrMath.ReNewCalcValue(m_basicValue, correctValue, finalValue);
        }

        protected void NewBaseCalcValue2(EnumPlayerExtraAttr e)
        {
            if (m_bNeedRefreshBaseVal == true)
            {
                m_basicValue = GetBaseValExceptBuff(e);
                // Uses the same EnumPlayerExtraAttr key to index the config attribute table.
                m_basicValue += m_roleData.GetActorConfigAttr().GetIntValue((uint)e);
                m_bNeedRefreshBaseVal = false;
            }
        }


        /// <summary>
        /// Adds a final correction coefficient, the total for eFinalCorrectCoef, and merges through
        /// ReNewFinalCalcValue instead of ReNewCalcValue.
        /// </summary>
        protected double NewRefreshValue3(EnumPlayerExtraAttr e, EnumPlayerExtraAttr eBaseCorrectCoef,EnumPlayerExtraAttr eFinalCorrectCoef, EnumPlayerExtraAttr eFinalCorrect)
        {
            NewBaseCalcValue2(e);
            double finalValue = ExtraValCalc(e, eFinalCorrect);
            double correctValue = 0.0;
            double finalCorrectValue = 0.0;
            if (m_ownerCalcCtrl != null)
            {
                correctValue = m_ownerCalcCtrl.GetTotleVal((uint)eBaseCorrectCoef);
                finalCorrectValue = m_ownerCalcCtrl.GetTotleVal((uint)eFinalCorrectCoef);

            }
            return AttrMath.ReNewFinalCalcValue(m_basicValue, correctValue, finalValue, finalCorrectValue);
        }

        //selfKey： 最终要计算的ENUM
        //eFinalCorrect：最终校正系数
        protected double ExtraValCalc(EnumPlayerExtraAttr selfKey, EnumPlayerExtraAttr eFinalCorrect)
        {
            // Buffs for the attribute plus the flat total for the final-correct key. It yields 0.0
            // with no controller, leaving only the base.
            double extraValue = 0.0;
            if (m_ownerCalcCtrl != null)
            {
                extraValue = m_ownerCalcCtrl.GetBuffVal((uint)selfKey);
                extraValue = extraValue + m_ownerCalcCtrl.GetTotleVal((uint)eFinalCorrect);
            }
            return extraValue;
        }

        /// <summary>
        /// Elemental defence base: non-buff sources, plus role data, plus a share of all-defence.
        /// For example, an all-defence final of 500 with a config rate of 2000 adds 500 * 2000 *
        /// 0.0001 = 100. It dereferences m_ownerCalcCtrl and m_roleData directly and reads whatever
        /// ENUM_ALL_DEF final value is stored at that moment.
        /// </summary>
        protected void CalcBasePropertiesValue(EnumPlayerExtraAttr e, ActorAttrEnum eType, EnumPlayerExtraAttr eAllDefRate)
        {
            if (m_bNeedRefreshBaseVal == true)
            {
                //先拿基础属性点
                m_basicValue = GetBaseValExceptBuff(e);
                //额外属性点
                m_basicValue += m_roleData.GetIntValue((uint)eType);
                //加上全抗属性点
                m_basicValue += m_ownerCalcCtrl.GetFinalVal((uint)EnumPlayerExtraAttr.ENUM_ALL_DEF) * m_roleData.GetActorConfigAttr().GetIntValue((uint)eAllDefRate) * CoefRate;
                m_bNeedRefreshBaseVal = false;
            }
        }

        //e: 这个属性的enum
        //eType: 注册table的属性enum
        //eBaseCorrectCoef：基础校正系数
        //eFinalCorrect：最终校正系数
        protected double CalcPropertiesResistance(EnumPlayerExtraAttr e, ActorAttrEnum eType,
            EnumPlayerExtraAttr eBaseCorrectCoef, EnumPlayerExtraAttr eFinalCorrect,
            EnumPlayerExtraAttr eAllDefRate)
        {
            // Base first; it is cached, and it includes the all-defence share. The buff and
            // flat-correction extra and the base correction coefficient follow, merged as in
            // NewRefreshValue.
            CalcBasePropertiesValue(e, eType, eAllDefRate);
            double finalValue = ExtraValCalc(e, eFinalCorrect);
            double correctValue = 0.0;
            if (m_ownerCalcCtrl != null)
            {
                correctValue = m_ownerCalcCtrl.GetTotleVal((uint)eBaseCorrectCoef);
            }
            return AttrMath.ReNewCalcValue(m_basicValue, correctValue, finalValue);
        }

        /// <summary>
        /// Converts another attribute's stored final value into this base: final(e) * coef/10000 *
        /// (10000 + bonus(eTrasn))/10000. For example, quality 200 with coef 15000 and a bonus of
        /// 2000 gives 200 * 1.5 * 1.2 = 360. The source attribute must already hold its current
        /// final value in the controller.
        /// </summary>
        protected void ReCalcOneLeveBaselAttr(EnumPlayerExtraAttr e, uint coef, EnumPlayerExtraAttr eTrasn)
        {
            if (m_bNeedRefreshBaseVal == true)
            {
                if (m_ownerCalcCtrl != null)
                {
                    // The 10000 offset makes a zero conversion bonus act as a multiplier of 1.0.
                    // The bonus comes only from non-buff sources.
                    double refVal = CoefRateInverse + GetBaseValExceptBuff(eTrasn);
                    // With no controller this assignment is skipped, yet the flag below is still
                    // cleared, so the previous base stays cached.
                    m_basicValue = m_ownerCalcCtrl.GetFinalVal((uint)e) * (coef * CoefRate) * (refVal * CoefRate);
                }
                m_bNeedRefreshBaseVal = false;
            }
        }


        /// <summary>
        /// Extra = config value plus controller total for extra, plus the final-correct total
        /// clamped at zero. Base and final correction coefficients are read as totals, and
        /// ReNewFinalCalcValue combines everything into m_value. Buffs enter only through the
        /// controller totals, since this path does not call ExtraValCalc.
        /// </summary>
        protected void ReCalcOneFinalVal(EnumPlayerExtraAttr extra, EnumPlayerExtraAttr finalExtra, EnumPlayerExtraAttr baseCorrect, EnumPlayerExtraAttr finalCorrect)
        {
            double extraVal = m_roleData.GetActorConfigAttr().GetIntValue((uint)extra);

            double correctValue = 0.0;
            double finalCorrectValue = 0.0;
            if (m_ownerCalcCtrl != null)
            {
                extraVal += m_ownerCalcCtrl.GetTotleVal((uint)extra);
                double tempFinal = m_ownerCalcCtrl.GetTotleVal((uint)finalExtra);
                // A negative final-correct total counts as 0. For example, -50 adds nothing, while
                // +50 adds 50.
                if (tempFinal < 0)
                    tempFinal = 0;
                extraVal += tempFinal;
                correctValue = m_ownerCalcCtrl.GetTotleVal((uint)baseCorrect);
                finalCorrectValue = m_ownerCalcCtrl.GetTotleVal((uint)finalCorrect);
            }
            m_value = AttrMath.ReNewFinalCalcValue(m_basicValue, correctValue, extraVal, finalCorrectValue);
        }

        /// <summary>
        /// Same extra sum as ReCalcOneFinalVal, including the clamp, but there is no final
        /// correction coefficient, and it merges through ReNewCalcValue.
        /// </summary>
        protected void ReCalcOneFinalVal2(EnumPlayerExtraAttr extra, EnumPlayerExtraAttr finalExtra, EnumPlayerExtraAttr baseCorrect)
        {
            double correctValue = 0.0;
            if (m_ownerCalcCtrl != null)
            {
                correctValue = m_ownerCalcCtrl.GetTotleVal((uint)baseCorrect);
            }
            double extraVal = 0.0;
            extraVal = m_roleData.GetActorConfigAttr().GetIntValue((uint)extra);
            if (m_ownerCalcCtrl != null)
            {
                extraVal += m_ownerCalcCtrl.GetTotleVal((uint)extra);
                double tempFinal = m_ownerCalcCtrl.GetTotleVal((uint)finalExtra);
                if (tempFinal < 0)
                    tempFinal = 0;
                extraVal += tempFinal;
            }
            m_value = AttrMath.ReNewCalcValue(m_basicValue, correctValue, extraVal);
        }



        //普通计算公式： 
        //selfKey： 这个属性的ENUM
        protected void CalcBaseValue2(EnumPlayerExtraAttr selfKey, ActorAttrEnum SelfOtherKey = ActorAttrEnum.U_ACTOR_BASE_NONE)
        {
            // Plain base: non-buff sources for selfKey plus an optional role-data value, built
            // only while the flag is set.
            if (m_bNeedRefreshBaseVal == true)
            {
                m_basicValue = GetBaseValExceptBuff(selfKey);

                if (SelfOtherKey != ActorAttrEnum.U_ACTOR_BASE_NONE)
                {
                    m_basicValue += m_roleData.GetIntValue((uint)SelfOtherKey);
                }
                m_bNeedRefreshBaseVal = false;
            }
        }
        /// <summary>
        /// Conversion base, as in ReCalcOneLeveBaselAttr, plus this attribute's own non-buff
        /// sources and an optional role-data value, all computed in one rebuild.
        /// </summary>
        protected void CalcBaseValue3(EnumPlayerExtraAttr fromKey, uint coef, EnumPlayerExtraAttr eTrasn, EnumPlayerExtraAttr selfKey, ActorAttrEnum SelfOtherKey = ActorAttrEnum.U_ACTOR_BASE_NONE)
        {
            if (m_bNeedRefreshBaseVal == true)
            {
                if (m_ownerCalcCtrl != null)
                {
                    double refVal = CoefRateInverse + GetBaseValExceptBuff(eTrasn);
                    m_basicValue = m_ownerCalcCtrl.GetFinalVal((uint)fromKey) * (coef * CoefRate) * (refVal * CoefRate);
                }

                m_basicValue += GetBaseValExceptBuff(selfKey);

                if (SelfOtherKey != ActorAttrEnum.U_ACTOR_BASE_NONE)
                {
                    m_basicValue += m_roleData.GetIntValue((uint)SelfOtherKey);
                }
                m_bNeedRefreshBaseVal = false;
            }
        }
        /// <summary>
        /// Conversion-only base with the same formula as ReCalcOneLeveBaselAttr. It keeps the
        /// previous base when there is no controller, but still clears the flag.
        /// </summary>
        protected void CalcBaseValue4(EnumPlayerExtraAttr fromKey, uint coef, EnumPlayerExtraAttr eTrasn)
        {
            if (m_bNeedRefreshBaseVal == true)
            {
                if (m_ownerCalcCtrl != null)
                {
                    double refVal = CoefRateInverse + GetBaseValExceptBuff(eTrasn);
                    m_basicValue = m_ownerCalcCtrl.GetFinalVal((uint)fromKey) * (coef * CoefRate) * (refVal * CoefRate);
                }
                m_bNeedRefreshBaseVal = false;
            }
        }

        /// <summary>
        /// Uncached extra value: role data under selfKey, optional role data under SelfOtherKey,
        /// non-buff sources, and the final-correct total. It dereferences m_ownerCalcCtrl without a
        /// null check.
        /// </summary>
        protected double CalcExtraVal2(EnumPlayerExtraAttr selfKey, EnumPlayerExtraAttr eFinalCorrect, ActorAttrEnum SelfOtherKey = ActorAttrEnum.U_ACTOR_BASE_NONE)
        {
            double extraVal = 0.0;
            extraVal = m_roleData.GetIntValue((uint)selfKey);
            if (SelfOtherKey != ActorAttrEnum.U_ACTOR_BASE_NONE)
            {
                extraVal += m_roleData.GetIntValue((uint)SelfOtherKey);
            }
            extraVal += GetBaseValExceptBuff(selfKey);
            extraVal += m_ownerCalcCtrl.GetTotleVal((uint)eFinalCorrect);
            return extraVal;
        }

        /// <summary>
        /// Merges a caller-supplied base and extra value with the base correction coefficient. The
        /// coefficient is 0 with no controller.
        /// </summary>
        protected double CalcFinalValue(EnumPlayerExtraAttr eBaseCorrectCoef, double baseValue, double extValue)
        {
            double correctValue = 0.0;
            if (m_ownerCalcCtrl != null)
            {
                correctValue = m_ownerCalcCtrl.GetTotleVal((uint)eBaseCorrectCoef);
            }
            return AttrMath.ReNewCalcValue(baseValue, correctValue, extValue);
        }
    }

    /// <summary>
    /// Rebuilds the controller's passive-skill values from the hero's passive skill groups. It does
    /// not compute m_value.
    /// </summary>
    public class PassiveSkillComponet : AttributeComponet
    {
        /// <summary>
        /// Must be set to true for Refresh to do any work. It is cleared only after a full rebuild,
        /// so an early return leaves the request pending.
        /// </summary>
        public bool NeedForceUpdate;
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }

            // Returns when there is no actor, when the actor is not the hero, when no forced
            // update is pending, or when the actor data is not a PlayerData.
            if (m_ownerCalcCtrl.GetActor() == null)
                return;

            //非主角色
            if (m_ownerCalcCtrl.GetActor().IsHero == false || NeedForceUpdate == false)
                return;

            PlayerData self = m_ownerCalcCtrl.GetActor().GetActorData() as PlayerData;
            if (self == null)
            {
                return;
            }

            // Clears the stored passive data, then empties the dictionary returned by
            // GetPassiveSkill, so each rebuild starts from nothing instead of adding onto old
            // values.
            m_ownerCalcCtrl.ClearPssiveSkillData();
            Dictionary<uint, double> extraVal = m_ownerCalcCtrl.GetPassiveSkill();
            extraVal.Clear();

            Dictionary<int, stSkillGroup>.Enumerator it = self.GetPassiveSkillGroup().GetEnumerator();
            while (it.MoveNext())
            {
                for (int nCount = 0; nCount < it.Current.Value.skillGroup.Count; ++nCount)
                {
                    SkillInfo skillInfo = it.Current.Value.skillGroup[nCount];
                    if (skillInfo != null)
                    {
                        // Each skill writes its passive contributions into the dictionary by ref.
                        // Null entries in a group are skipped.
                        skillInfo.GetSkillExtraCtrl().GetPassiveSkillValue(ref extraVal);
                    }
                }
            }

            NeedForceUpdate = false;
        }

    }

    //生命值
    public class MAXHPAttrComponent : AttributeComponet
    {
        /// <summary>
        /// Max HP base comes from the stored quality final value, converted with QualityToHpRate
        /// and the quality-to-HP rate bonus. Quality must be current before this runs.
        /// </summary>
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcOneLeveBaselAttr(EnumPlayerExtraAttr.ENUM_QUALITY, mRoleBaseAttr.QualityToHpRate, EnumPlayerExtraAttr.ENUM_QUALITY_HP_RATE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            ReCalcOneFinalVal(EnumPlayerExtraAttr.ENUM_MAX_HP, EnumPlayerExtraAttr.ENUM_FINAL_MAX_HP_CORRECT_VALUE, EnumPlayerExtraAttr.ENUM_BASE_MAX_HP_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_MAX_HP_CORRECTION);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_MAX_HP, m_value);
            // The base method returns 0.0, so callers get 0.0 here. The computed max HP is in
            // m_value, through GetValue, and in the controller.
            return base.ReCalcFinalValue();
        }
    }

    //生命恢复
    public class HPRecoveryAttrComponent : AttributeComponet
    {
        /// <summary>
        /// Has no conversion step, so the base comes from NewRefreshValue's cached non-buff sum
        /// plus role data.
        /// </summary>
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // Recomputed on each call; only the base part is cached.
            m_value = NewRefreshValue(EnumPlayerExtraAttr.ENUM_HP_RECOVERY, ActorAttrEnum.U_ACTOR_BASE_HP_SPEED_ATTR, EnumPlayerExtraAttr.ENUM_BASE_HP_RECOVERY_SPEED_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_HP_RECOVERY_SPEED_CORRECT_VALUE);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_HP_RECOVERY, m_value);
            return m_value;
        }
    }
    //攻击-
    public class OutAttackAttrComponent : AttributeComponet
    {
        /// <summary>
        /// Outer attack base converts the stored strength final value with StrengthToOutAttack, and
        /// its final value uses all four correction keys.
        /// </summary>
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcOneLeveBaselAttr(EnumPlayerExtraAttr.ENUM_STRENGTH, mRoleBaseAttr.StrengthToOutAttack, EnumPlayerExtraAttr.ENUM_STRENGTH_OUT_ATT_RATE);
            ReCalcFinalValue();
        }
        public override double ReCalcFinalValue()
        {
            ReCalcOneFinalVal(EnumPlayerExtraAttr.ENUM_OUT_ATT, EnumPlayerExtraAttr.ENUN_FINAL_OUT_ATT_VALUE
                , EnumPlayerExtraAttr.ENUM_BASE_OUT_ATT_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_OUT_ATT_CORRECTION);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_OUT_ATT, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Outer defence base converts the endurance final value. Like max HP, its ReCalcFinalValue
    /// returns 0.0, while the result stays in m_value and the controller.
    /// </summary>
    public class OutDefAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcOneLeveBaselAttr(EnumPlayerExtraAttr.ENUM_ENDURANCE, mRoleBaseAttr.EnduranceToOutDefence, EnumPlayerExtraAttr.ENUM_ENDURANCE_OUT_DEF_RATE);
            ReCalcFinalValue();
        }
        public override double ReCalcFinalValue()
        {
            ReCalcOneFinalVal(EnumPlayerExtraAttr.ENUM_OUT_DEF, EnumPlayerExtraAttr.ENUM_FINAL_OUT_DEF_VALUE
                , EnumPlayerExtraAttr.ENUM_BASE_OUT_DEF_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_OUT_DEF_CORRECTION);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_OUT_DEF, m_value);
            return base.ReCalcFinalValue();
        }
    }
    //内攻
    public class InterAttackAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcOneLeveBaselAttr(EnumPlayerExtraAttr.ENUM_STRENGTH, mRoleBaseAttr.StrengthToInterAttack, EnumPlayerExtraAttr.ENUM_STRENGTH_INNER_ATT_RATE);
            ReCalcFinalValue();
        }
        public override double ReCalcFinalValue()
        {
            ReCalcOneFinalVal(EnumPlayerExtraAttr.ENUM_INNER_ATT, EnumPlayerExtraAttr.ENUM_FINAL_INNER_ATT_VALUE
                , EnumPlayerExtraAttr.ENUM_BASE_INNER_ATT_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_INNER_ATT_CORRECTION);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_INNER_ATT, m_value);
            return m_value;
        }
    }

    //内防
    public class InterDefAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcOneLeveBaselAttr(EnumPlayerExtraAttr.ENUM_ENDURANCE, mRoleBaseAttr.EnduranceToInterDefence, EnumPlayerExtraAttr.ENUM_ENDURANCE_INNER_DEF_RATE);
            ReCalcFinalValue();
        }
        public override double ReCalcFinalValue()
        {
            ReCalcOneFinalVal(EnumPlayerExtraAttr.ENUM_INNER_DEF, EnumPlayerExtraAttr.ENUM_FINAL_INNER_DEF_VALUE
                , EnumPlayerExtraAttr.ENUM_BASE_INNER_DEF_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_INNER_DEF_CORRECTION);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_INNER_DEF, m_value);
            return base.ReCalcFinalValue();
        }
    }


    /// <summary>
    /// Elemental attack components (fire, water, earth, wood) follow one pattern: NewRefreshValue
    /// with their own role-data key and correction keys, then publish the result.
    /// </summary>
    public class FireAttackAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            m_value = NewRefreshValue(EnumPlayerExtraAttr.ENUM_FIRE_ATT, ActorAttrEnum.U_ACTOR_BASE_FIRE_ATTACK_ATTR, EnumPlayerExtraAttr.ENUM_BASE_FIRE_ATT_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_FIRE_ATT_CORRECT_VALUE);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_FIRE_ATT, m_value);
            return m_value;
        }
    }
    /// <summary>
    /// Elemental defence components use CalcPropertiesResistance, so the stored all-defence value,
    /// scaled by each element's config rate, is added to the base.
    /// </summary>
    public class FireDefAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // The all-defence share is fixed when the base is built. If all-defence changes later,
            // this base keeps the old share until a refresh with the flag set.
            m_value = CalcPropertiesResistance(EnumPlayerExtraAttr.ENUM_FIRE_DEF, ActorAttrEnum.U_ACTOR_BASE_FIRE_DEFENCE_ATTR,
                EnumPlayerExtraAttr.ENUM_BASE_FIRE_DEF_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_FIRE_DEF_CORRECT_VALUE
                , EnumPlayerExtraAttr.ENUM_ALL_DEF_FIRE_DEF_RATE);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_FIRE_DEF, m_value);
            return m_value;
        }
    }
    public class WaterAttackAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            m_value = NewRefreshValue(EnumPlayerExtraAttr.ENUM_WATER_ATT, ActorAttrEnum.U_ACTOR_BASE_WATER_ATTACK_ATTR, EnumPlayerExtraAttr.ENUM_BASE_WATER_ATT_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_WATER_ATT_CORRECT_VALUE);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_WATER_ATT, m_value);
            return m_value;
        }
    }
    public class WaterDefAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            m_value = CalcPropertiesResistance(EnumPlayerExtraAttr.ENUM_WATER_DEF, ActorAttrEnum.U_ACTOR_BASE_WATER_DEFENCE_ATTR,
                EnumPlayerExtraAttr.ENUM_BASE_WATER_DEF_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_WATER_DEF_CORRECT_VALUE
                , EnumPlayerExtraAttr.ENUM_ALL_DEF_WATER_DEF_RATE);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_WATER_DEF, m_value);
            return m_value;
        }
    }
    public class EarthAttackAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            m_value = NewRefreshValue(EnumPlayerExtraAttr.ENUM_EARTH_ATT, ActorAttrEnum.U_ACTOR_BASE_EARTH_ATTACK_ATTR, EnumPlayerExtraAttr.ENUM_BASE_EARTH_ATT_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_EARTH_ATT_CORRECT_VALUE);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_EARTH_ATT, m_value);
            return m_value;
        }
    }
    public class EarthDefAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            m_value = CalcPropertiesResistance(EnumPlayerExtraAttr.ENUM_EARTH_DEF, ActorAttrEnum.U_ACTOR_BASE_EARTH_DEFENCE_ATTR,
                EnumPlayerExtraAttr.ENUM_BASE_EARTH_DEF_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_EARTH_DEF_CORRECT_VALUE
                , EnumPlayerExtraAttr.ENUM_ALL_DEF_EARTH_DEF_RATE);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_EARTH_DEF, m_value);
            return m_value;
        }
    }
    public class WoodAttackAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            m_value = NewRefreshValue(EnumPlayerExtraAttr.ENUM_WOOD_ATT, ActorAttrEnum.U_ACTOR_BASE_WOOD_ATTACK_ATTR, EnumPlayerExtraAttr.ENUM_BASE_WOOD_ATT_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_WOOD_ATT_CORRECT_VALUE);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_WOOD_ATT, m_value);
            return m_value;
        }
    }
    public class WoodDefAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            m_value = CalcPropertiesResistance(EnumPlayerExtraAttr.ENUM_WOOD_DEF, ActorAttrEnum.U_ACTOR_BASE_WOOD_DEFENCE_ATTR,
                EnumPlayerExtraAttr.ENUM_BASE_WOOD_DEF_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_WOOD_DEF_CORRECT_VALUE
                , EnumPlayerExtraAttr.ENUM_ALL_DEF_WOOD_DEF_RATE);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_WOOD_DEF, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Uses the same NewRefreshValue pattern as the elemental attacks, with its own role-data key
    /// and correction keys.
    /// </summary>
    public class IgnoreAllDefAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            m_value = NewRefreshValue(EnumPlayerExtraAttr.ENUM_IGNORE_ALL_DEF, ActorAttrEnum.U_ACTOR_BASE_IGNORE_ALL_DEF_ATTR, EnumPlayerExtraAttr.ENUM_BASE_IGNORE_ALL_DEF_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_IGNORE_ALL_DEF_CORRECT_VALUE);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_IGNORE_ALL_DEF, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Crit rate base converts the stored dexterity final value with DexterityCirtRate, and its
    /// final value uses all four correction keys.
    /// </summary>
    public class CritRateAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcOneLeveBaselAttr(EnumPlayerExtraAttr.ENUM_DEXTERITY, mRoleBaseAttr.DexterityCirtRate, EnumPlayerExtraAttr.ENUM_DEXTERITY_CRIT_RATE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            ReCalcOneFinalVal(EnumPlayerExtraAttr.ENUM_CRIT_RATE, EnumPlayerExtraAttr.ENUM_FINAL_CRIT_RATE_CORRECT_VALUE
    , EnumPlayerExtraAttr.ENUM_BASE_CRIT_RATE_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_CRIT_RATE_CORRECTION);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_CRIT_RATE, m_value);
            return m_value;
        }
    }
    /// <summary>
    /// Anti-crit base converts the quality final value, but its final value goes through
    /// ReCalcOneFinalVal2, which has no final correction coefficient.
    /// </summary>
    public class AntiCritRateAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcOneLeveBaselAttr(EnumPlayerExtraAttr.ENUM_QUALITY, mRoleBaseAttr.QualityToAntiCritRateRate, EnumPlayerExtraAttr.ENUM_QUALITY_TO_ANTICRIT_RATE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // The clamp on the final-correct total applies here as well.
            ReCalcOneFinalVal2(EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE, EnumPlayerExtraAttr.ENUM_FINAL_ANTI_CRIT_RATE_CORRECT_VALUE
                      , EnumPlayerExtraAttr.ENUM_BASE_ANTI_CRIT_RATE_CORRECTION);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE, m_value);
            return m_value;
        }
    }
    /// <summary>
    /// Crit damage value from NewRefreshValue, using the crit-hurt base and final correction keys.
    /// </summary>
    public class CritHPAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            m_value = NewRefreshValue(EnumPlayerExtraAttr.ENUM_CRIT_HP, ActorAttrEnum.U_ACTOR_BASE_CRIT_HP_ATTR, EnumPlayerExtraAttr.ENUM_BASE_CRIT_HURT_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_CRIT_HURT_CORRECT_VALUE);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_CRIT_HP, m_value);
            return m_value;
        }
    }

#endregion

}
