/*
 * Computes the final value of each derived combat attribute of a role, one AttributeComponet
 * subclass per attribute, and stores it with SetFinalVal under that attribute's
 * EnumPlayerExtraAttr key. Every class overrides Refresh and ReCalcFinalValue. Refresh returns
 * early when IsVaild() is false; otherwise it runs an optional base step and then
 * ReCalcFinalValue, which ends by passing m_value to SetFinalVal and returning it. Three shapes
 * recur: a single NewRefreshValue call; a ReCalcOneLeveBaselAttr base step from a primary
 * attribute followed by ReCalcOneFinalVal; and a CalcBaseValue3 base step from a parent effect
 * value followed by ExtraValCalc and CalcFinalValue over m_basicValue.
 */
using cs;
using UnityEngine;

namespace AttributeCalcSys
{
    /// <summary>
    /// Uses the single-call shape. The whole computation is one NewRefreshValue call, so Refresh
    /// and ReCalcFinalValue do the same work except for the IsVaild guard.
    /// </summary>
    public class AntiCritHPAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            // The guard exists only in Refresh. When it fails, this call leaves m_value and the
            // stored final value as they were.
            if (!IsVaild()) return;
            ReCalcFinalValue();
        }

        /// <summary>
        /// This public override has no IsVaild check of its own. Calling it directly computes and
        /// stores a value even in cases where Refresh would return early.
        /// </summary>
        public override double ReCalcFinalValue()
        {
            // NewRefreshValue takes, in order, the attribute key, an ActorAttrEnum base source,
            // the base correction key and the final correct-value key. Its result replaces m_value
            // outright.
            m_value = NewRefreshValue(EnumPlayerExtraAttr.ENUM_ANTI_CRIT_HP, ActorAttrEnum.U_ACTOR_BASE_ANTI_CRIT_HP_ATTR, EnumPlayerExtraAttr.ENUM_BASE_ANTI_CRIT_HURT_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_ANTI_CRIT_HURT_CORRECT_VALUE);
            // The value stored here and the value returned are the same m_value, so readers of the
            // stored value and callers using the return value see one number.
            SetFinalVal(EnumPlayerExtraAttr.ENUM_ANTI_CRIT_HP, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Builds the hit rate in two stages. The first stage is driven by ENUM_DEXTERITY, the role's
    /// DexterityToHitRate factor and the intermediate key ENUM_DEXTERITY_HIT_RATE. The second stage
    /// applies the hit corrections.
    /// </summary>
    public class HitRateAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild()) return;
            // The factor is read from mRoleBaseAttr only here. A changed role value therefore
            // takes effect on the next Refresh, not on a direct ReCalcFinalValue call.
            ReCalcOneLeveBaselAttr(EnumPlayerExtraAttr.ENUM_DEXTERITY, mRoleBaseAttr.DexterityToHitRate, EnumPlayerExtraAttr.ENUM_DEXTERITY_HIT_RATE);
            // This runs after the base stage, so the final stage sees whatever the base stage left
            // behind.
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // The return value of ReCalcOneFinalVal is discarded, and m_value is not assigned in
            // this method. SetFinalVal below therefore stores whatever m_value holds once this
            // call returns. The argument order is attribute, final correct value, base correction,
            // final correction; NewRefreshValue takes its correct-value key last instead.
            ReCalcOneFinalVal(EnumPlayerExtraAttr.ENUM_HIT_RATE, EnumPlayerExtraAttr.ENUM_FINAL_HIT_CORRECT_VALUE, EnumPlayerExtraAttr.ENUM_BASE_HIT_RATE_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_HIT_RATE_CORRECTION);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_HIT_RATE, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Same two-stage shape as HitRateAttrComponent. The source attribute is ENUM_SHENFA, the
    /// factor is ShenfaToDodgeRate and the intermediate key is ENUM_SHENFA_DODGE_RATE.
    /// </summary>
    public class DodgeAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild()) return;
            ReCalcOneLeveBaselAttr(EnumPlayerExtraAttr.ENUM_SHENFA, mRoleBaseAttr.ShenfaToDodgeRate, EnumPlayerExtraAttr.ENUM_SHENFA_DODGE_RATE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // As in HitRateAttrComponent, m_value is not assigned here, so the stored dodge value
            // depends on m_value as it stands after this call. The dodge keys follow the same
            // four-key order.
            ReCalcOneFinalVal(EnumPlayerExtraAttr.ENUM_DODGE, EnumPlayerExtraAttr.ENUM_FINAL_DODGE_CORRECT_VALUE, EnumPlayerExtraAttr.ENUM_BASE_DODGE_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_DODGE_CORRECTION);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_DODGE, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Single-call shape, like AntiCritHPAttrComponent, with U_ACTOR_BASE_HP_ADD_ATTR passed as the
    /// ActorAttrEnum source.
    /// </summary>
    public class AddHPAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild()) return;
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // The fourth key here is a FINAL ... CORRECT_VALUE key, matching the anti-crit
            // component rather than the defensive single-call components lower in this file.
            m_value = NewRefreshValue(EnumPlayerExtraAttr.ENUM_ADD_HP, ActorAttrEnum.U_ACTOR_BASE_HP_ADD_ATTR, EnumPlayerExtraAttr.ENUM_BASE_HP_ADD_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_HP_ADD_CORRECT_VALUE);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_ADD_HP, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Derives ENUM_ERTIGO_RATE from the parent ENUM_ATTR_EFFECT_RATE. Three other classes in this
    /// file (fixed body, slow and silent rate) pass the same parent, and each reads it only inside
    /// its own Refresh.
    /// </summary>
    public class ErtigoRateAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild()) return;
            // CalcBaseValue3 takes, in order, the parent key, a uint factor from mRoleBaseAttr,
            // the intermediate key, the target key and an ActorAttrEnum source. Every
            // CalcBaseValue3 call in this file passes U_ACTOR_BASE_NONE as that source.
            CalcBaseValue3(EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_RATE, mRoleBaseAttr.AttrEffectRateToErtigoRate, EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_RATE_TO_ERTIGO_RATE, EnumPlayerExtraAttr.ENUM_ERTIGO_RATE, ActorAttrEnum.U_ACTOR_BASE_NONE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // ExtraValCalc runs first because CalcFinalValue takes its result as input. It is
            // keyed by the target attribute and its final correction key.
            double extraValue = ExtraValCalc(EnumPlayerExtraAttr.ENUM_ERTIGO_RATE, EnumPlayerExtraAttr.ENUM_FINAL_ERTIGO_RATE_CORRECTION);
            // m_basicValue is not set in this method. A direct ReCalcFinalValue call reuses
            // whatever m_basicValue currently holds, and only Refresh reruns CalcBaseValue3
            // beforehand.
            m_value = CalcFinalValue(EnumPlayerExtraAttr.ENUM_BASE_ERTIGO_RATE_CORRECTION, m_basicValue, extraValue);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_ERTIGO_RATE, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Defensive counterpart of ErtigoRateAttrComponent. It has the same shape, with
    /// ENUM_DEF_ATTR_EFFECT_RATE as parent, DefRateToErtigoRate as factor and the DEF correction
    /// keys.
    /// </summary>
    public class DefErtigoRateAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild()) return;
            CalcBaseValue3(EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_RATE, mRoleBaseAttr.DefRateToErtigoRate, EnumPlayerExtraAttr.ENUM_DEF_RATE_TO_ERTIGO_RATE, EnumPlayerExtraAttr.ENUM_DEF_ERTIGO_RATE, ActorAttrEnum.U_ACTOR_BASE_NONE);
            // As in every class of this shape, the base step must come before ReCalcFinalValue.
            // Swapping the two lines would make the final value use m_basicValue as it was before
            // this refresh.
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            double extraValue = ExtraValCalc(EnumPlayerExtraAttr.ENUM_DEF_ERTIGO_RATE, EnumPlayerExtraAttr.ENUM_FINAL_DEF_ERTIGO_RATE_CORRECTION);
            m_value = CalcFinalValue(EnumPlayerExtraAttr.ENUM_BASE_DEF_ERTIGO_RATE_CORRECTION, m_basicValue, extraValue);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_DEF_ERTIGO_RATE, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Same shape as ErtigoRateAttrComponent, with ENUM_ATTR_EFFECT_RATE again as parent. The keys
    /// are held in named locals rather than passed inline.
    /// </summary>
    public class FixedBodyRateAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            // srcType is the target attribute, parentType the value it is derived from, rates the
            // uint factor and desType the intermediate key. CalcBaseValue3 receives them in the
            // order parent, rates, des, src.
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_FIXED_BODY_RATE;
            EnumPlayerExtraAttr parentType = EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_RATE;
            uint rates = mRoleBaseAttr.AttrEffectRateToFixedBodyRate;
            EnumPlayerExtraAttr desType = EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_RATE_TO_FIXED_BODY_RATE;

            if (!IsVaild()) return;
            CalcBaseValue3(parentType, rates, desType, srcType, ActorAttrEnum.U_ACTOR_BASE_NONE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_FIXED_BODY_RATE;
            EnumPlayerExtraAttr relatedType = EnumPlayerExtraAttr.ENUM_BASE_FIXED_BODY_RATE_CORRECTION;
            EnumPlayerExtraAttr finalType = EnumPlayerExtraAttr.ENUM_FINAL_FIXED_BODY_RATE_CORRECTION;
            double extraValue = ExtraValCalc(srcType, finalType);
            m_value = CalcFinalValue(relatedType, m_basicValue, extraValue);
            // This line passes the literal ENUM_FIXED_BODY_RATE rather than srcType, although both
            // name the same key. Changing only one of them would store the result under a
            // different attribute from the one computed.
            SetFinalVal(EnumPlayerExtraAttr.ENUM_FIXED_BODY_RATE, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Defensive counterpart of FixedBodyRateAttrComponent. It reads ENUM_DEF_ATTR_EFFECT_RATE with
    /// the factor DefRateToFixedBodyRate.
    /// </summary>
    public class DefFixedBodyRateAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_DEF_FIXED_BODY_RATE;
            EnumPlayerExtraAttr parentType = EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_RATE;
            uint rates = mRoleBaseAttr.DefRateToFixedBodyRate;
            EnumPlayerExtraAttr desType = EnumPlayerExtraAttr.ENUM_DEF_RATE_TO_FIXED_BODY_RATE;

            if (!IsVaild()) return;
            CalcBaseValue3(parentType, rates, desType, srcType, ActorAttrEnum.U_ACTOR_BASE_NONE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_DEF_FIXED_BODY_RATE;
            EnumPlayerExtraAttr relatedType = EnumPlayerExtraAttr.ENUM_BASE_DEF_FIXED_BODY_RATE_CORRECTION;
            EnumPlayerExtraAttr finalType = EnumPlayerExtraAttr.ENUM_FINAL_DEF_FIXED_BODY_RATE_CORRECTION;
            double extraValue = ExtraValCalc(srcType, finalType);
            m_value = CalcFinalValue(relatedType, m_basicValue, extraValue);
            // Here srcType is both the ExtraValCalc key and the SetFinalVal key, so the computed
            // and stored attribute stay the same by construction.
            SetFinalVal(srcType, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// The third component fed by ENUM_ATTR_EFFECT_RATE, using the factor AttrEffectRateToSlowRate.
    /// </summary>
    public class SlowRateAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_SLOW_RATE;
            EnumPlayerExtraAttr parentType = EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_RATE;
            uint rates = mRoleBaseAttr.AttrEffectRateToSlowRate;
            EnumPlayerExtraAttr desType = EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_RATE_TO_SLOW_RATE;
            if (!IsVaild()) return;
            CalcBaseValue3(parentType, rates, desType, srcType, ActorAttrEnum.U_ACTOR_BASE_NONE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_SLOW_RATE;
            EnumPlayerExtraAttr relatedType = EnumPlayerExtraAttr.ENUM_BASE_SLOW_RATE_CORRECTION;
            EnumPlayerExtraAttr finalType = EnumPlayerExtraAttr.ENUM_FIANL_SLOW_RATE_CORRECTION;
            double extraValue = ExtraValCalc(srcType, finalType);
            // The base correction goes to CalcFinalValue, while the final correction has already
            // been consumed by ExtraValCalc. Swapping relatedType and finalType would apply each
            // correction at the wrong stage.
            m_value = CalcFinalValue(relatedType, m_basicValue, extraValue);
            SetFinalVal(srcType, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Defensive slow rate, derived from ENUM_DEF_ATTR_EFFECT_RATE with the factor
    /// DefRateToSlowRate. Apart from its keys, the logic matches SlowRateAttrComponent.
    /// </summary>
    public class DefSlowRateAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_DEF_SLOW_RATE;
            EnumPlayerExtraAttr parentType = EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_RATE;
            uint rates = mRoleBaseAttr.DefRateToSlowRate;
            EnumPlayerExtraAttr desType = EnumPlayerExtraAttr.ENUM_DEF_RATE_TO_SLOW_RATE;
            if (!IsVaild()) return;
            CalcBaseValue3(parentType, rates, desType, srcType, ActorAttrEnum.U_ACTOR_BASE_NONE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_DEF_SLOW_RATE;
            EnumPlayerExtraAttr relatedType = EnumPlayerExtraAttr.ENUM_BASE_DEF_SLOW_RATE_CORRECTION;
            EnumPlayerExtraAttr finalType = EnumPlayerExtraAttr.ENUM_FINAL_DEF_SLOW_RATE_CORRECTION;
            double extraValue = ExtraValCalc(srcType, finalType);
            m_value = CalcFinalValue(relatedType, m_basicValue, extraValue);
            SetFinalVal(srcType, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// The fourth consumer of ENUM_ATTR_EFFECT_RATE. The target key is spelled ENUM_SILENT_RATE,
    /// while the factor, intermediate and correction names use SLIENT. A search must cover both
    /// spellings to find everything for this attribute.
    /// </summary>
    public class SilentRateAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_SILENT_RATE;
            EnumPlayerExtraAttr parentType = EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_RATE;
            uint rates = mRoleBaseAttr.AttrEffectRateToSlientRate;
            EnumPlayerExtraAttr desType = EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_RATE_TO_SLIENT_RATE;
            if (!IsVaild()) return;
            CalcBaseValue3(parentType, rates, desType, srcType, ActorAttrEnum.U_ACTOR_BASE_NONE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_SILENT_RATE;
            EnumPlayerExtraAttr relatedType = EnumPlayerExtraAttr.ENUM_BASE_SLIENT_RATE_CORRECTION;
            EnumPlayerExtraAttr finalType = EnumPlayerExtraAttr.ENUM_FINAL_SLIENT_RATE_CORRECTION;
            double extraValue = ExtraValCalc(srcType, finalType);
            m_value = CalcFinalValue(relatedType, m_basicValue, extraValue);
            SetFinalVal(srcType, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Defensive silent rate, derived from ENUM_DEF_ATTR_EFFECT_RATE with the factor
    /// DefRateToSlientRate. As in SilentRateAttrComponent, the target uses SILENT and the other
    /// keys use SLIENT.
    /// </summary>
    public class DefSilentRateAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_DEF_SILENT_RATE;
            EnumPlayerExtraAttr parentType = EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_RATE;
            uint rates = mRoleBaseAttr.DefRateToSlientRate;
            EnumPlayerExtraAttr desType = EnumPlayerExtraAttr.ENUM_DEF_RATE_TO_SLIENT_RATE;
            if (!IsVaild()) return;
            CalcBaseValue3(parentType, rates, desType, srcType, ActorAttrEnum.U_ACTOR_BASE_NONE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_DEF_SILENT_RATE;
            EnumPlayerExtraAttr relatedType = EnumPlayerExtraAttr.ENUM_BASE_DEF_SLIENT_RATE_CORRECTION;
            EnumPlayerExtraAttr finalType = EnumPlayerExtraAttr.ENUM_FINAL_DEF_SLIENT_RATE_CORRECTION;
            double extraValue = ExtraValCalc(srcType, finalType);
            m_value = CalcFinalValue(relatedType, m_basicValue, extraValue);
            SetFinalVal(srcType, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// First of the TM group. It has the same CalcBaseValue3 shape, but the parent is
    /// ENUM_ATTR_EFFECT_TM, which it shares with the fixed body, slow and silent TM components.
    /// </summary>
    public class ErtigoTMAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_ERTIGO_TM;
            EnumPlayerExtraAttr parentType = EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_TM;
            // Although the property name ends in TmRate, it is passed as the uint rates argument
            // exactly like the rate group's factors.
            uint rates = mRoleBaseAttr.AttrEffectTmToErtigoTmRate;
            EnumPlayerExtraAttr desType = EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_TM_TO_ERTIGO_TM_RATE;
            if (!IsVaild()) return;
            CalcBaseValue3(parentType, rates, desType, srcType, ActorAttrEnum.U_ACTOR_BASE_NONE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_ERTIGO_TM;
            EnumPlayerExtraAttr relatedType = EnumPlayerExtraAttr.ENUM_BASE_ERTIGO_TM_CORRECTION;
            EnumPlayerExtraAttr finalType = EnumPlayerExtraAttr.ENUM_FINAL_ERTIGO_TM_CORRECTION;
            double extraValue = ExtraValCalc(srcType, finalType);
            m_value = CalcFinalValue(relatedType, m_basicValue, extraValue);
            SetFinalVal(srcType, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Defensive counterpart of ErtigoTMAttrComponent, reading ENUM_DEF_ATTR_EFFECT_TM. Its factor
    /// and intermediate names carry the Def prefix twice (DefAttrEffectTm...ToDefErtigoTm), unlike
    /// the shorter DefRateTo names of the rate group.
    /// </summary>
    public class DefErtigoTMAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_DEF_ERTIGO_TM;
            EnumPlayerExtraAttr parentType = EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_TM;
            uint rates = mRoleBaseAttr.DefAttrEffectTmToDefErtigoTmRate;
            EnumPlayerExtraAttr desType = EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_TM_TO_DEF_ERTIGO_TM_RATE;
            if (!IsVaild()) return;
            CalcBaseValue3(parentType, rates, desType, srcType, ActorAttrEnum.U_ACTOR_BASE_NONE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_DEF_ERTIGO_TM;
            EnumPlayerExtraAttr relatedType = EnumPlayerExtraAttr.ENUM_BASE_DEF_ERTIGO_TM_CORRECTION;
            EnumPlayerExtraAttr finalType = EnumPlayerExtraAttr.ENUM_FINAL_DEF_ERTIGO_TM_CORRECTION;
            double extraValue = ExtraValCalc(srcType, finalType);
            m_value = CalcFinalValue(relatedType, m_basicValue, extraValue);
            SetFinalVal(srcType, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// TM variant of fixed body: the parent is ENUM_ATTR_EFFECT_TM and the factor is
    /// AttrEffectTmToFixedBodyTmRate, with separate TM correction keys.
    /// </summary>
    public class FixedBodyTMAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_FIXED_BODY_TM;
            EnumPlayerExtraAttr parentType = EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_TM;
            uint rates = mRoleBaseAttr.AttrEffectTmToFixedBodyTmRate;
            EnumPlayerExtraAttr desType = EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_TM_TO_FIXED_BODY_TM_RATE;
            if (!IsVaild()) return;
            CalcBaseValue3(parentType, rates, desType, srcType, ActorAttrEnum.U_ACTOR_BASE_NONE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_FIXED_BODY_TM;
            EnumPlayerExtraAttr relatedType = EnumPlayerExtraAttr.ENUM_BASE_FIXED_BODY_TM_CORRECTION;
            EnumPlayerExtraAttr finalType = EnumPlayerExtraAttr.ENUM_FINAL_FIXED_BODY_TM_CORRECTION;
            double extraValue = ExtraValCalc(srcType, finalType);
            m_value = CalcFinalValue(relatedType, m_basicValue, extraValue);
            SetFinalVal(srcType, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Defensive fixed body TM, derived from ENUM_DEF_ATTR_EFFECT_TM with
    /// DefAttrEffectTmToDefFixedBodyTmRate as factor.
    /// </summary>
    public class DefFixedBodyTMAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_DEF_FIXED_BODY_TM;
            EnumPlayerExtraAttr parentType = EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_TM;
            uint rates = mRoleBaseAttr.DefAttrEffectTmToDefFixedBodyTmRate;
            EnumPlayerExtraAttr desType = EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_TM_TO_DEF_FIXED_BODY_TM_RATE;
            if (!IsVaild()) return;
            CalcBaseValue3(parentType, rates, desType, srcType, ActorAttrEnum.U_ACTOR_BASE_NONE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_DEF_FIXED_BODY_TM;
            EnumPlayerExtraAttr relatedType = EnumPlayerExtraAttr.ENUM_BASE_DEF_FIXED_BODY_TM_CORRECTION;
            EnumPlayerExtraAttr finalType = EnumPlayerExtraAttr.ENUM_FINAL_DEF_FIXED_BODY_TM_CORRECTION;
            double extraValue = ExtraValCalc(srcType, finalType);
            m_value = CalcFinalValue(relatedType, m_basicValue, extraValue);
            SetFinalVal(srcType, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// TM variant of slow, derived from ENUM_ATTR_EFFECT_TM with AttrEffectTmToSlowTmRate as
    /// factor.
    /// </summary>
    public class SlowTMAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_SLOW_TM;
            EnumPlayerExtraAttr parentType = EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_TM;
            uint rates = mRoleBaseAttr.AttrEffectTmToSlowTmRate;
            EnumPlayerExtraAttr desType = EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_TM_TO_SLOW_TM_RATE;
            if (!IsVaild()) return;
            CalcBaseValue3(parentType, rates, desType, srcType, ActorAttrEnum.U_ACTOR_BASE_NONE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_SLOW_TM;
            EnumPlayerExtraAttr relatedType = EnumPlayerExtraAttr.ENUM_BASE_SLOW_TM_CORRECTION;
            EnumPlayerExtraAttr finalType = EnumPlayerExtraAttr.ENUM_FINAL_SLOW_TM_CORRECTION;
            double extraValue = ExtraValCalc(srcType, finalType);
            m_value = CalcFinalValue(relatedType, m_basicValue, extraValue);
            SetFinalVal(srcType, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Defensive slow TM, derived from ENUM_DEF_ATTR_EFFECT_TM with DefAttrEffectTmToDefSlowTmRate
    /// as factor.
    /// </summary>
    public class DefSlowTMAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_DEF_SLOW_TM;
            EnumPlayerExtraAttr parentType = EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_TM;
            uint rates = mRoleBaseAttr.DefAttrEffectTmToDefSlowTmRate;
            EnumPlayerExtraAttr desType = EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_TM_TO_DEF_SLOW_TM_RATE;
            if (!IsVaild()) return;
            CalcBaseValue3(parentType, rates, desType, srcType, ActorAttrEnum.U_ACTOR_BASE_NONE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_DEF_SLOW_TM;
            EnumPlayerExtraAttr relatedType = EnumPlayerExtraAttr.ENUM_BASE_DEF_SLOW_TM_CORRECTION;
            EnumPlayerExtraAttr finalType = EnumPlayerExtraAttr.ENUM_FINAL_DEF_SLOW_TM_CORRECTION;
            double extraValue = ExtraValCalc(srcType, finalType);
            m_value = CalcFinalValue(relatedType, m_basicValue, extraValue);
            SetFinalVal(srcType, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// TM variant of silent. Like the silent rate components, it mixes the SILENT and SLIENT
    /// spellings across its keys.
    /// </summary>
    public class SilentTMAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            // Here the IsVaild test comes before the locals are built, so an invalid component
            // reads nothing from mRoleBaseAttr. For a valid component the result is the same as
            // with the earlier ordering.
            if (!IsVaild()) return;
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_SILENT_TM;
            EnumPlayerExtraAttr parentType = EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_TM;
            uint rates = mRoleBaseAttr.AttrEffectTmToSlientTmRate;
            EnumPlayerExtraAttr desType = EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_TM_TO_SLIENT_TM_RATE;
            CalcBaseValue3(parentType, rates, desType, srcType, ActorAttrEnum.U_ACTOR_BASE_NONE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_SILENT_TM;
            EnumPlayerExtraAttr relatedType = EnumPlayerExtraAttr.ENUM_BASE_SLIENT_TM_CORRECTION;
            EnumPlayerExtraAttr finalType = EnumPlayerExtraAttr.ENUM_FINAL_SLIENT_TM_CORRECTION;
            double extraValue = ExtraValCalc(srcType, finalType);
            m_value = CalcFinalValue(relatedType, m_basicValue, extraValue);
            SetFinalVal(srcType, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Defensive silent TM, derived from ENUM_DEF_ATTR_EFFECT_TM. Unlike its offensive twin, its
    /// intermediate key is spelled ...DEF_SILENT_TM_RATE while its factor uses Slient.
    /// </summary>
    public class DefSilentTMAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild()) return;
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_DEF_SILENT_TM;
            EnumPlayerExtraAttr parentType = EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_TM;
            uint rates = mRoleBaseAttr.DefAttrEffectTmToDefSlientTmRate;
            EnumPlayerExtraAttr desType = EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_TM_TO_DEF_SILENT_TM_RATE;
            CalcBaseValue3(parentType, rates, desType, srcType, ActorAttrEnum.U_ACTOR_BASE_NONE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            EnumPlayerExtraAttr srcType = EnumPlayerExtraAttr.ENUM_DEF_SILENT_TM;
            EnumPlayerExtraAttr relatedType = EnumPlayerExtraAttr.ENUM_BASE_DEF_SLIENT_TM_CORRECTION;
            EnumPlayerExtraAttr finalType = EnumPlayerExtraAttr.ENUM_FINAL_DEF_SLIENT_TM_CORRECTION;
            double extraValue = ExtraValCalc(srcType, finalType);
            m_value = CalcFinalValue(relatedType, m_basicValue, extraValue);
            SetFinalVal(srcType, m_value);
            return m_value;
        }
    }


    /// <summary>
    /// Single-call shape for the defensive negative-effect rate. It passes U_ACTOR_BASE_NONE as the
    /// ActorAttrEnum source, where AntiCritHPAttrComponent and AddHPAttrComponent pass a real base
    /// attribute.
    /// </summary>
    public class DefNegativeEfRateAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild()) return;
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // The fourth argument here is a FINAL ... CORRECTION key, not a CORRECT_VALUE key as
            // in the two offensive single-call components.
            m_value = NewRefreshValue(EnumPlayerExtraAttr.ENUM_DEF_NEGATIVE_EFFECT_RATE, ActorAttrEnum.U_ACTOR_BASE_NONE, EnumPlayerExtraAttr.ENUM_BASE_DEF_NEGATIVE_EFFECT_RATE_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_DEF_NEGATIVE_EFFECT_RATE_CORRECTION);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_DEF_NEGATIVE_EFFECT_RATE, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Single-call shape for the defensive negative-effect TM, also with U_ACTOR_BASE_NONE as
    /// source.
    /// </summary>
    public class DefNegativeEfTMAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild()) return;
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // The final correction key is passed exactly as declared,
            // ENUM_FIANL_DEF_NEGATIVE_EFFECT_TM_CORRECTION.
            m_value = NewRefreshValue(EnumPlayerExtraAttr.ENUM_DEF_NEGATIVE_EFFECT_TM, ActorAttrEnum.U_ACTOR_BASE_NONE, EnumPlayerExtraAttr.ENUM_BASE_DEF_NEGATIVE_EFFECT_TM_CORRECTION, EnumPlayerExtraAttr.ENUM_FIANL_DEF_NEGATIVE_EFFECT_TM_CORRECTION);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_DEF_NEGATIVE_EFFECT_TM, m_value);
            return m_value;
        }
    }

    /// <summary>
    /// Defensive add-HP component. Unlike AddHPAttrComponent, it passes U_ACTOR_BASE_NONE instead
    /// of U_ACTOR_BASE_HP_ADD_ATTR.
    /// </summary>
    public class DefAddHPAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild()) return;
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // As with the other defensive single-call components, the last key is a final
            // correction key rather than a correct-value key.
            m_value = NewRefreshValue(EnumPlayerExtraAttr.ENUM_DEF_ADD_HP, ActorAttrEnum.U_ACTOR_BASE_NONE, EnumPlayerExtraAttr.ENUM_BASE_DEF_ADD_HP_CORRECTION, EnumPlayerExtraAttr.ENUM_FIANL_DEF_ADD_HP_CORRECTION);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_DEF_ADD_HP, m_value);
            return m_value;
        }
    }


    /// <summary>
    /// Two-stage shape, like HitRateAttrComponent and DodgeAttrComponent, driven by ENUM_ENDURANCE
    /// with the factor EnduranceToBlock and the intermediate key ENUM_ENDURANCE_TO_BLOCK_RATE.
    /// </summary>
    public class BlockAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild()) return;
            // The factor is read from mRoleBaseAttr only on Refresh. A direct ReCalcFinalValue
            // call does not reread it.
            ReCalcOneLeveBaselAttr(EnumPlayerExtraAttr.ENUM_ENDURANCE, mRoleBaseAttr.EnduranceToBlock, EnumPlayerExtraAttr.ENUM_ENDURANCE_TO_BLOCK_RATE);
            ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // m_value is not assigned in this method, so the block value stored below is m_value
            // as it stands after ReCalcOneFinalVal returns.
            ReCalcOneFinalVal(EnumPlayerExtraAttr.ENUM_BLOCK, EnumPlayerExtraAttr.ENUM_FINAL_BLOCK_CORRECT_VALUE, EnumPlayerExtraAttr.ENUM_BASE_BLOCK_CORRECTION, EnumPlayerExtraAttr.ENUM_FINAL_BLOCK_CORRECTION);
            SetFinalVal(EnumPlayerExtraAttr.ENUM_BLOCK, m_value);
            return m_value;
        }
    }



}
