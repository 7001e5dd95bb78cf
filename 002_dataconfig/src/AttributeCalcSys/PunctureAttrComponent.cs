/*
 * Computes a set of combat and primary attributes for one owner, with one AttributeComponet
 * subclass per attribute; each class only picks which extra-attribute keys feed a shared
 * calculation helper. Refresh is the entry point. It returns early when IsVaild fails. Some
 * classes then rebuild a base from shenfa, dexterity or quality through a coefficient read from
 * mRoleBaseAttr, and the rest of the work goes through ReCalcFinalValue or a helper whose result
 * is published with SetFinalVal under the attribute's own key. The components share state only
 * through inherited fields such as m_value and the owner's calculation controller, and
 * AllDefAttrComponent is the one class whose combining formula is written out here.
 */
using cs;

namespace AttributeCalcSys {
    // 穿刺
    public class PunctureAttrComponent : AttributeComponet
    { 
        /// <summary>
        /// Order matters: the shenfa-based base is rebuilt first and ReCalcFinalValue runs second.
        /// Every class in this file that has a base step keeps that same order.
        /// </summary>
        public override void Refresh()
        {
            // When IsVaild fails, nothing is recomputed or published, so m_value keeps whatever it
            // held before the call.
            if (!IsVaild())
            {
                return;
            }
            // Shenfa is the source attribute. mRoleBaseAttr.ShenfaToAntiBlock is the coefficient
            // passed for the conversion, and ENUM_SHENFA_TO_PUNCTURE_RATE is the key for the
            // converted part.
            this.ReCalcOneLeveBaselAttr(cs.EnumPlayerExtraAttr.ENUM_SHENFA, mRoleBaseAttr.ShenfaToAntiBlock, cs.EnumPlayerExtraAttr.ENUM_SHENFA_TO_PUNCTURE_RATE);
            this.ReCalcFinalValue();
        }

        /// <summary>
        /// Returns the value it publishes, so callers can use the result directly without reading
        /// it back from the controller.
        /// </summary>
        public override double ReCalcFinalValue()
        {
            // ReCalcOneFinalVal takes keys in the order value, final correct value, base
            // correction, final correction. Its result is not assigned here, so what gets
            // published is whatever m_value holds after the call.
            this.ReCalcOneFinalVal(cs.EnumPlayerExtraAttr.ENUM_PUNCTURE, cs.EnumPlayerExtraAttr.ENUM_FINAL_PUNCTURE_CORRECT_VALUE, cs.EnumPlayerExtraAttr.ENUM_BASE_PUNCTURE_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_PUNCTURE_CORRECTION);

            // Publishes under ENUM_PUNCTURE, the same key passed first to the helper, so the
            // computed and the stored attribute stay the same one.
            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_PUNCTURE, m_value);

            return m_value;
        }
    }

    /// <summary>
    /// Block reduction has no base conversion step: Refresh goes straight to ReCalcFinalValue.
    /// </summary>
    public class BlockReduceAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            // An invalid component leaves its previously published value untouched.
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // NewRefreshValue2 takes the value key, then the base correction, then the final
            // correct value, with no final correction key. Its return value is written to m_value
            // before publishing.
            m_value = this.NewRefreshValue2(cs.EnumPlayerExtraAttr.ENUM_BLOCK_REDUCE, cs.EnumPlayerExtraAttr.ENUM_BASE_BLOCK_REDUCE_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_BLOCK_REDUCE_CORRECT_VALUE);

            // Publishing under the same key the helper received keeps the stored value in step
            // with m_value.
            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_BLOCK_REDUCE, m_value);

            return m_value;
        }
    }

    /// <summary>
    /// Same three-key shape as block reduction, applied to the block-ignore keys.
    /// </summary>
    public class IgnoreBlockAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // The argument order for NewRefreshValue2 is value, base correction, final correct
            // value. Swapping the last two would feed a correct value where a correction is
            // expected.
            m_value = this.NewRefreshValue2(cs.EnumPlayerExtraAttr.ENUM_BLOCK_IGNORE, cs.EnumPlayerExtraAttr.ENUM_BASE_BLOCK_IGNORE_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_BLOCK_IGNORE_CORRECT_VALUE);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_BLOCK_IGNORE, m_value);

            return m_value;
        }
    }

    /// <summary>
    /// Defence penetration uses the three-key NewRefreshValue2 form with no base conversion.
    /// </summary>
    public class DefencePenetrateAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // The result of NewRefreshValue2 is assigned to m_value, and that value is then
            // published and returned.
            m_value = this.NewRefreshValue2(cs.EnumPlayerExtraAttr.ENUM_DEFENCE_PENETRATE, cs.EnumPlayerExtraAttr.ENUM_BASE_DEFENCE_PENETRATE_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_DEFENCE_PENETRATE_CORRECT_VALUE);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_DEFENCE_PENETRATE, m_value);

            return m_value;
        }
    }

    /// <summary>
    /// Penetration reduction follows the same shape as defence penetration, with its own keys.
    /// </summary>
    public class PenetrateReduceAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // Each key here carries the PENETRATE_REDUCE stem, so this value stays separate from
            // ENUM_DEFENCE_PENETRATE.
            m_value = this.NewRefreshValue2(cs.EnumPlayerExtraAttr.ENUM_PENETRATE_REDUCE, cs.EnumPlayerExtraAttr.ENUM_BASE_PENETRATE_REDUCE_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_PENETRATE_REDUCE_CORRECT_VALUE);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_PENETRATE_REDUCE, m_value);

            return m_value;
        }
    }

    // 破防
    public class BrokeDefenceAttrComponent : AttributeComponet
    {
        /// <summary>
        /// Only the final value is recomputed, because this attribute has no base conversion.
        /// </summary>
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // The broke-defence value is built from its own base correction and final correct
            // value through NewRefreshValue2.
            m_value = this.NewRefreshValue2(cs.EnumPlayerExtraAttr.ENUM_BROKE_DEF, cs.EnumPlayerExtraAttr.ENUM_BASE_BROKE_DEF_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_BROKE_DEF_CORRECT_VALUE);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_BROKE_DEF, m_value);

            return m_value;
        }
    }

    /// <summary>
    /// Holy attack uses NewRefreshValue3, the four-key form that also passes a final correction
    /// key.
    /// </summary>
    public class HolyAttackAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // The argument order is value, base correction, final correction, final correct value.
            // This differs from ReCalcOneFinalVal, which puts the final correct value second.
            m_value = this.NewRefreshValue3(cs.EnumPlayerExtraAttr.ENUM_HOLY_ATTACT, cs.EnumPlayerExtraAttr.ENUM_BASE_HOLY_ATTACK_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_HOLY_ATTACK_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_HOLY_ATTACK_CORRECT_VALUE);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_HOLY_ATTACT, m_value);

            return m_value;
        }
    }
    /// <summary>
    /// Holy defence mirrors holy attack with the HOLY_DEFENCE keys and the same four-key helper.
    /// </summary>
    public class HolyDefenceAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // The final correction is passed third and the final correct value fourth, matching
            // the holy attack call.
            m_value = this.NewRefreshValue3(cs.EnumPlayerExtraAttr.ENUM_HOLY_DEFENCE, cs.EnumPlayerExtraAttr.ENUM_BASE_HOLY_DEFENCE_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_HOLY_DEFENCE_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_HOLY_DEFENCE_CORRECT_VALUE);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_HOLY_DEFENCE, m_value);

            return m_value;
        }
    }

    /// <summary>
    /// One of four parallel crit-rate sets. Every key here except ENUM_DEXTERITY ends in 2, and the
    /// coefficient is DexterityCirtRate2, so this set is stored apart from sets 3 to 5.
    /// </summary>
    public class CritRateAttrComponent2 : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            // Dexterity is the source of the base part, and ENUM_DEXTERITY_CRIT_RATE2 holds the
            // converted amount for this set only.
            this.ReCalcOneLeveBaselAttr(cs.EnumPlayerExtraAttr.ENUM_DEXTERITY, mRoleBaseAttr.DexterityCirtRate2, cs.EnumPlayerExtraAttr.ENUM_DEXTERITY_CRIT_RATE2);
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // This uses the four-key ReCalcOneFinalVal, and m_value is read after the call rather
            // than assigned from it.
            this.ReCalcOneFinalVal(cs.EnumPlayerExtraAttr.ENUM_CRIT_RATE2, cs.EnumPlayerExtraAttr.ENUM_FINAL_CRIT_RATE_CORRECT_VALUE2, cs.EnumPlayerExtraAttr.ENUM_BASE_CRIT_RATE_CORRECTION2, cs.EnumPlayerExtraAttr.ENUM_FINAL_CRIT_RATE_CORRECTION2);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_CRIT_RATE2, m_value);

            return m_value;
        }
    }

    // 抗暴击率
    public class AntiCritRateAttrComponent2 : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            // Quality converts to anti-crit rate through QualityToAntiCritRateRate2 into the set-2
            // key. This runs before the final step, as in the crit-rate classes.
            this.ReCalcOneLeveBaselAttr(cs.EnumPlayerExtraAttr.ENUM_QUALITY, mRoleBaseAttr.QualityToAntiCritRateRate2, cs.EnumPlayerExtraAttr.ENUM_QUALITY_TO_ANTICRIT_RATE2);
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // ReCalcOneFinalVal2 takes only value, final correct value and base correction, with
            // no final correction key, unlike the crit-rate side of the same set.
            this.ReCalcOneFinalVal2(cs.EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE2, cs.EnumPlayerExtraAttr.ENUM_FINAL_ANTI_CRIT_RATE_CORRECT_VALUE2, cs.EnumPlayerExtraAttr.ENUM_BASE_ANTI_CRIT_RATE_CORRECTION2);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE2, m_value);

            return m_value;
        }
    }

    // 暴击增伤
    public class CritHPAttrComponent2 : AttributeComponet
    {
        /// <summary>
        /// Crit damage has no base conversion step: the actor base key passed below supplies its
        /// starting attribute.
        /// </summary>
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // NewRefreshValue adds an ActorAttrEnum base key. U_ACTOR_BASE_CRIT_HP_ATTR is passed
            // by all four crit-damage sets, while the corrections and the published key are per
            // set.
            m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_CRIT_HP2, cs.ActorAttrEnum.U_ACTOR_BASE_CRIT_HP_ATTR, cs.EnumPlayerExtraAttr.ENUM_BASE_CRIT_HURT_CORRECTION2, cs.EnumPlayerExtraAttr.ENUM_FINAL_CRIT_HURT_CORRECT_VALUE2);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_CRIT_HP2, m_value);

            return m_value;
        }
    }

    // 抗暴伤
    public class AntiCritHPAttrComponent2 : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // Anti-crit damage passes U_ACTOR_BASE_ANTI_CRIT_HP_ATTR, which is also shared across
            // sets 2 to 5, with set-2 corrections.
            m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_ANTI_CRIT_HP2, cs.ActorAttrEnum.U_ACTOR_BASE_ANTI_CRIT_HP_ATTR, cs.EnumPlayerExtraAttr.ENUM_BASE_ANTI_CRIT_HURT_CORRECTION2, cs.EnumPlayerExtraAttr.ENUM_FINAL_ANTI_CRIT_HURT_CORRECT_VALUE2);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_ANTI_CRIT_HP2, m_value);

            return m_value;
        }
    }

    /// <summary>
    /// Set 3 repeats the set-2 crit-rate flow with keys ending in 3 and coefficient
    /// DexterityCirtRate3.
    /// </summary>
    public class CritRateAttrComponent3 : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcOneLeveBaselAttr(cs.EnumPlayerExtraAttr.ENUM_DEXTERITY, mRoleBaseAttr.DexterityCirtRate3, cs.EnumPlayerExtraAttr.ENUM_DEXTERITY_CRIT_RATE3);
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // The key order matches set 2: value, final correct value, base correction, final
            // correction.
            this.ReCalcOneFinalVal(cs.EnumPlayerExtraAttr.ENUM_CRIT_RATE3, cs.EnumPlayerExtraAttr.ENUM_FINAL_CRIT_RATE_CORRECT_VALUE3, cs.EnumPlayerExtraAttr.ENUM_BASE_CRIT_RATE_CORRECTION3, cs.EnumPlayerExtraAttr.ENUM_FINAL_CRIT_RATE_CORRECTION3);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_CRIT_RATE3, m_value);

            return m_value;
        }
    }

    // 抗暴击率
    public class AntiCritRateAttrComponent3 : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            // Set-3 anti-crit rate converts quality through QualityToAntiCritRateRate3.
            this.ReCalcOneLeveBaselAttr(cs.EnumPlayerExtraAttr.ENUM_QUALITY, mRoleBaseAttr.QualityToAntiCritRateRate3, cs.EnumPlayerExtraAttr.ENUM_QUALITY_TO_ANTICRIT_RATE3);
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            this.ReCalcOneFinalVal2(cs.EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE3, cs.EnumPlayerExtraAttr.ENUM_FINAL_ANTI_CRIT_RATE_CORRECT_VALUE3, cs.EnumPlayerExtraAttr.ENUM_BASE_ANTI_CRIT_RATE_CORRECTION3);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE3, m_value);

            return m_value;
        }
    }

    // 暴击增伤
    public class CritHPAttrComponent3 : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // Set-3 crit damage shares the actor base key with the other sets and uses its own
            // set-3 corrections.
            m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_CRIT_HP3, cs.ActorAttrEnum.U_ACTOR_BASE_CRIT_HP_ATTR, cs.EnumPlayerExtraAttr.ENUM_BASE_CRIT_HURT_CORRECTION3, cs.EnumPlayerExtraAttr.ENUM_FINAL_CRIT_HURT_CORRECT_VALUE3);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_CRIT_HP3, m_value);

            return m_value;
        }
    }

    // 抗暴伤
    public class AntiCritHPAttrComponent3 : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_ANTI_CRIT_HP3, cs.ActorAttrEnum.U_ACTOR_BASE_ANTI_CRIT_HP_ATTR, cs.EnumPlayerExtraAttr.ENUM_BASE_ANTI_CRIT_HURT_CORRECTION3, cs.EnumPlayerExtraAttr.ENUM_FINAL_ANTI_CRIT_HURT_CORRECT_VALUE3);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_ANTI_CRIT_HP3, m_value);

            return m_value;
        }
    }

    /// <summary>
    /// Set 4 repeats the crit-rate flow with keys ending in 4 and coefficient DexterityCirtRate4.
    /// </summary>
    public class CritRateAttrComponent4 : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcOneLeveBaselAttr(cs.EnumPlayerExtraAttr.ENUM_DEXTERITY, mRoleBaseAttr.DexterityCirtRate4, cs.EnumPlayerExtraAttr.ENUM_DEXTERITY_CRIT_RATE4);
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            this.ReCalcOneFinalVal(cs.EnumPlayerExtraAttr.ENUM_CRIT_RATE4, cs.EnumPlayerExtraAttr.ENUM_FINAL_CRIT_RATE_CORRECT_VALUE4, cs.EnumPlayerExtraAttr.ENUM_BASE_CRIT_RATE_CORRECTION4, cs.EnumPlayerExtraAttr.ENUM_FINAL_CRIT_RATE_CORRECTION4);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_CRIT_RATE4, m_value);

            return m_value;
        }
    }

    // 抗暴击率
    public class AntiCritRateAttrComponent4 : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            // Quality converts through QualityToAntiCritRateRate4 into the set-4 key before the
            // final step.
            this.ReCalcOneLeveBaselAttr(cs.EnumPlayerExtraAttr.ENUM_QUALITY, mRoleBaseAttr.QualityToAntiCritRateRate4, cs.EnumPlayerExtraAttr.ENUM_QUALITY_TO_ANTICRIT_RATE4);
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            this.ReCalcOneFinalVal2(cs.EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE4, cs.EnumPlayerExtraAttr.ENUM_FINAL_ANTI_CRIT_RATE_CORRECT_VALUE4, cs.EnumPlayerExtraAttr.ENUM_BASE_ANTI_CRIT_RATE_CORRECTION4);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE4, m_value);

            return m_value;
        }
    }

    // 暴击增伤
    public class CritHPAttrComponent4 : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // Set-4 crit damage is published under ENUM_CRIT_HP4.
            m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_CRIT_HP4, cs.ActorAttrEnum.U_ACTOR_BASE_CRIT_HP_ATTR, cs.EnumPlayerExtraAttr.ENUM_BASE_CRIT_HURT_CORRECTION4, cs.EnumPlayerExtraAttr.ENUM_FINAL_CRIT_HURT_CORRECT_VALUE4);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_CRIT_HP4, m_value);

            return m_value;
        }
    }

    // 抗暴伤
    public class AntiCritHPAttrComponent4 : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_ANTI_CRIT_HP4, cs.ActorAttrEnum.U_ACTOR_BASE_ANTI_CRIT_HP_ATTR, cs.EnumPlayerExtraAttr.ENUM_BASE_ANTI_CRIT_HURT_CORRECTION4, cs.EnumPlayerExtraAttr.ENUM_FINAL_ANTI_CRIT_HURT_CORRECT_VALUE4);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_ANTI_CRIT_HP4, m_value);

            return m_value;
        }
    }

    /// <summary>
    /// Set 5 publishes under ENUM_CRIT_RATE5, and its converted part is stored under
    /// ENUM_DEXTERITY_CRIT_RATE5.
    /// </summary>
    public class CritRateAttrComponent5 : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            // The coefficient passed here is mRoleBaseAttr.DexterityCirtRate4, while the target
            // key is the set-5 one.
            this.ReCalcOneLeveBaselAttr(cs.EnumPlayerExtraAttr.ENUM_DEXTERITY, mRoleBaseAttr.DexterityCirtRate4, cs.EnumPlayerExtraAttr.ENUM_DEXTERITY_CRIT_RATE5);
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            this.ReCalcOneFinalVal(cs.EnumPlayerExtraAttr.ENUM_CRIT_RATE5, cs.EnumPlayerExtraAttr.ENUM_FINAL_CRIT_RATE_CORRECT_VALUE5, cs.EnumPlayerExtraAttr.ENUM_BASE_CRIT_RATE_CORRECTION5, cs.EnumPlayerExtraAttr.ENUM_FINAL_CRIT_RATE_CORRECTION5);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_CRIT_RATE5, m_value);

            return m_value;
        }
    }

    // 抗暴击率
    public class AntiCritRateAttrComponent5 : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            // The coefficient passed is QualityToAntiCritRateRate4, and the converted amount goes
            // to ENUM_QUALITY_TO_ANTICRIT_RATE5.
            this.ReCalcOneLeveBaselAttr(cs.EnumPlayerExtraAttr.ENUM_QUALITY, mRoleBaseAttr.QualityToAntiCritRateRate4, cs.EnumPlayerExtraAttr.ENUM_QUALITY_TO_ANTICRIT_RATE5);
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            this.ReCalcOneFinalVal2(cs.EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE5, cs.EnumPlayerExtraAttr.ENUM_FINAL_ANTI_CRIT_RATE_CORRECT_VALUE5, cs.EnumPlayerExtraAttr.ENUM_BASE_ANTI_CRIT_RATE_CORRECTION5);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_ANTI_CRIT_RATE5, m_value);

            return m_value;
        }
    }

    // 暴击增伤
    public class CritHPAttrComponent5 : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // Set-5 crit damage uses the shared actor base key with set-5 corrections.
            m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_CRIT_HP5, cs.ActorAttrEnum.U_ACTOR_BASE_CRIT_HP_ATTR, cs.EnumPlayerExtraAttr.ENUM_BASE_CRIT_HURT_CORRECTION5, cs.EnumPlayerExtraAttr.ENUM_FINAL_CRIT_HURT_CORRECT_VALUE5);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_CRIT_HP5, m_value);

            return m_value;
        }
    }

    // 抗暴伤
    public class AntiCritHPAttrComponent5 : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // Set-5 anti-crit damage is the last of the per-set classes and is published under
            // ENUM_ANTI_CRIT_HP5.
            m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_ANTI_CRIT_HP5, cs.ActorAttrEnum.U_ACTOR_BASE_ANTI_CRIT_HP_ATTR, cs.EnumPlayerExtraAttr.ENUM_BASE_ANTI_CRIT_HURT_CORRECTION5, cs.EnumPlayerExtraAttr.ENUM_FINAL_ANTI_CRIT_HURT_CORRECT_VALUE5);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_ANTI_CRIT_HP5, m_value);

            return m_value;
        }
    }

    // 力量
    public class StrengthAttrComponent : AttributeComponet
    {
        /// <summary>
        /// Primary attributes override only Refresh. They compute m_value directly with
        /// NewRefreshValue and publish it, and they do not override ReCalcFinalValue.
        /// </summary>
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }

            // The strength result combines the actor base strength key with its base correction
            // and final correct value, and is stored in m_value before publishing.
            this.m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_STRENGTH, cs.ActorAttrEnum.U_ACTOR_BASE_STRENGTH_ATTR, cs.EnumPlayerExtraAttr.ENUM_BASE_STRENGTH_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_STRENGTH_CORRECT_VALUE);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_STRENGTH, m_value);
        }
    }

    // 体质
    public class EnduranceAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }

            // Endurance follows the strength pattern with its own actor base key and corrections.
            this.m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_ENDURANCE, cs.ActorAttrEnum.U_ACTOR_BASE_ENDURANCE_ATTR, cs.EnumPlayerExtraAttr.ENUM_BASE_ENDURANCE_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_ENDURANCE_CORRECT_VALUE);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_ENDURANCE, m_value);
        }
    }

    // 品格
    public class QualityAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }

            // The quality published here is the source attribute that the anti-crit-rate classes
            // pass as ENUM_QUALITY.
            this.m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_QUALITY, cs.ActorAttrEnum.U_ACTOR_BASE_QUALITY_ATTR, cs.EnumPlayerExtraAttr.ENUM_BASE_QUALITY_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_QUALITY_CORRECT_VALUE);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_QUALITY, m_value);
        }
    }

    // 技巧
    public class DexterityAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }

            // The dexterity published here is the source attribute that the crit-rate classes pass
            // as ENUM_DEXTERITY.
            this.m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_DEXTERITY, cs.ActorAttrEnum.U_ACTOR_BASE_DEXTERITY_ATTR, cs.EnumPlayerExtraAttr.ENUM_BASE_DEXTERITY_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_DEXTERIRY_CORRECT_VALUE);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_DEXTERITY, m_value);
        }
    }

    // 身法
    public class ShenFaAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }

            // The shenfa published here is the source attribute passed to the puncture and
            // all-defence base steps.
            this.m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_SHENFA, cs.ActorAttrEnum.U_ACTOR_BASE_SHENFA_ATTR, cs.EnumPlayerExtraAttr.ENUM_BASE_SHENFA_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_SHENFA_CORRECT_VALUE);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_SHENFA, m_value);
        }
    }

    // 增益效果倍率
    public class AttrEffectRateAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }

            // The effect-rate classes pass U_ACTOR_BASE_NONE instead of a real actor base key.
            // Their fourth argument is a final correction key, whereas the primary attributes pass
            // a final correct value in that slot.
            this.m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_RATE, cs.ActorAttrEnum.U_ACTOR_BASE_NONE, cs.EnumPlayerExtraAttr.ENUM_BASE_ATTR_EFFECT_RATE_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_ATTR_EFFECT_RATE_CORRECTION);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_RATE, m_value);
        }
    }

    // 减益效果倍率
    public class DefAttrEffectRateAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }

            // The debuff-rate counterpart uses the same NONE base key and its own
            // DEF_ATTR_EFFECT_RATE corrections.
            this.m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_RATE, cs.ActorAttrEnum.U_ACTOR_BASE_NONE, cs.EnumPlayerExtraAttr.ENUM_BASE_DEF_ATTR_EFFECT_RATE_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_DEF_ATTR_EFFECT_RATE_CORRECTION);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_RATE, m_value);
        }
    }

    // 增益时间倍率
    public class AttrEffectTMAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }

            // The buff-duration rate has the same shape as the effect rates, with the TM keys.
            this.m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_TM, cs.ActorAttrEnum.U_ACTOR_BASE_NONE, cs.EnumPlayerExtraAttr.ENUM_BASE_ATTR_EFFECT_TM_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_ATTR_EFFECT_TM_CORRECTION);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_ATTR_EFFECT_TM, m_value);
        }
    }

    // 减益时间倍率
    public class DefAttrEffectTMAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }

            // The debuff-duration rate uses the DEF_ATTR_EFFECT_TM keys and is the last of the
            // four NONE-based rate attributes.
            this.m_value = this.NewRefreshValue(cs.EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_TM, cs.ActorAttrEnum.U_ACTOR_BASE_NONE, cs.EnumPlayerExtraAttr.ENUM_BASE_DEF_ATTR_EFFECT_TM_CORRECTION, cs.EnumPlayerExtraAttr.ENUM_FINAL_DEF_ATTR_EFFECT_TM_CORRECTION);

            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_DEF_ATTR_EFFECT_TM, m_value);
        }
    }

    // 全减伤
    public class AllDefAttrComponent : AttributeComponet
    {
        public override void Refresh()
        {
            if (!IsVaild())
            {
                return;
            }
            // CalcBaseValue4 receives shenfa as the source, ShenfaToAllDefRate as the coefficient
            // and ENUM_SHENFA_TO_ALLDEF_RATE as the converted key. ReCalcFinalValue then reads the
            // inherited m_basicValue.
            this.CalcBaseValue4(cs.EnumPlayerExtraAttr.ENUM_SHENFA, mRoleBaseAttr.ShenfaToAllDefRate, cs.EnumPlayerExtraAttr.ENUM_SHENFA_TO_ALLDEF_RATE);
            this.ReCalcFinalValue();
        }

        public override double ReCalcFinalValue()
        {
            // extraVal is built from the all-defence extra key, its final correct value and the
            // actor all-defence attribute. It is added after the base correction and is not scaled
            // by it.
            var extraVal = this.CalcExtraVal2(cs.EnumPlayerExtraAttr.ENUM_ALL_DEF, cs.EnumPlayerExtraAttr.ENUM_FINAL_ALL_DEF_CORRECT_VALUE, cs.ActorAttrEnum.U_ACTOR_ALL_DEF_ATTR);
            // The base correction is multiplied by CoefRate, while the final correction is used
            // raw. With m_basicValue 100, base correction times CoefRate 0.2, extraVal 10 and
            // final correction 0.1, the result is (100 × 1.2 + 10) × 1.1 = 143. When both
            // corrections are 0, the result is just base plus extra.
            var finalVal = (m_basicValue * (1 + m_ownerCalcCtrl.GetFinalVal((uint)cs.EnumPlayerExtraAttr.ENUM_BASE_ALL_DEF_CORRECTION) * AttributeComponet.CoefRate) + extraVal) * (1 + m_ownerCalcCtrl.GetFinalVal((uint)cs.EnumPlayerExtraAttr.ENUM_FINAL_ALL_DEF_CORRECTION));

            // The value published for ENUM_ALL_DEF is the local finalVal computed above.
            this.SetFinalVal(cs.EnumPlayerExtraAttr.ENUM_ALL_DEF, finalVal);

            return m_value;
        }
    }
}
