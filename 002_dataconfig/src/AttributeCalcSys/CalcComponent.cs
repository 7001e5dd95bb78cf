/*
 * Holds one damage-formula component: an array of doubles indexed by EnumPlayerExtraAttr, plus
 * formula coefficients read lazily from the global config table and shared by every instance
 * through static fields. Init fills the array from a SkillPerfConfig parameter list, adding a
 * level-dependent step from StepHelper to each value, and then builds the table of crit-type
 * coefficients. Components can be merged with AddComponetData or AddValueByKey, and Clone asks
 * CalcComponetBuilder for a fresh component before copying this one's level and values into it.
 * The protected formula helpers scale their coefficient inputs by AttributeComponet.CoefRate, and
 * several of them floor their result at 1. Subclasses combine these helpers in overrides of
 * CalcValue, CalcBefore211 and CalcAter211.
 */
using System;
using System.Collections.Generic;
using NS_Actor;
using NS_SkillSys;
using dataconfig;
using Framework;
using cs;

namespace AttributeCalcSys
{
    /// <summary>
    /// Base type for the calculation components; the virtual methods at the end only log in
    /// non-release builds and hand back a neutral value, so each concrete component overrides them.
    /// </summary>
    public class CalcComponent
    {
        /// <summary>
        /// One slot per EnumPlayerExtraAttr value, sized to ENUM_PLAYER_EXTRA_MAX. Every instance
        /// allocates the same length, so the index loops in AddComponetData and CopyCompData line
        /// up slot for slot.
        /// </summary>
        protected double[] m_grp = new double[(int)EnumPlayerExtraAttr.ENUM_PLAYER_EXTRA_MAX];

        /// <summary>
        /// CopyCompData refuses to copy between components whose CalcType differs, and the debug
        /// logs below print this value to identify the component.
        /// </summary>
        public int CalcType;

        /// <summary>
        /// Static cache starting as DummyObj. The getter treats it as unloaded for as long as
        /// Invalid() reports true, so it stays unloaded until a valid entry is found.
        /// </summary>
        private static GlobalConfig s_critRateGc = GlobalConfig.DummyObj;
        /// <summary>
        /// Crit-rate factor taken from the configured global value multiplied by 0.0001, so a
        /// stored 2500 yields 0.25. If no valid entry exists, the factor falls back to 1.
        /// </summary>
        protected float GetCritRate
        {
            get
            {
                // The lookup is retried on every read until the data center returns a valid entry,
                // so an early read before config data is loaded does not stick.
                if (s_critRateGc.Invalid())
                {
                    s_critRateGc = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)EnmGlobalParam.GLOBAL_CRITI_RATE);
                }
                if (!s_critRateGc.Invalid())
                {
                    return s_critRateGc.GlobalValue * 0.0001f;
                }
                // Neutral multiplier used when the config entry is missing.
                return 1f;
            }
        }

        private static GlobalConfig s_skillFuncCoefGc = GlobalConfig.DummyObj;
        /// <summary>
        /// Same lazy-load pattern as GetCritRate, but the value is not scaled; the multiplication
        /// by 1f only converts the stored value to float.
        /// </summary>
        protected float GetSkillFuncCoef
        {
            get
            {
                if (s_skillFuncCoefGc.Invalid())
                {
                    s_skillFuncCoefGc = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)EnmGlobalParam.GLOBAL_SKILL_CORRECTION);
                }
                if (!s_skillFuncCoefGc.Invalid())
                {
                    return s_skillFuncCoefGc.GlobalValue * 1f;
                }
                return 1f;
            }
        }

        /// <summary>
        /// From here on, each coefficient uses the value 0 as its "not loaded" marker instead of an
        /// Invalid() check. A coefficient whose configured value really is 0 is therefore fetched
        /// again on every read rather than cached.
        /// </summary>
        protected static double mformulaCorrection = 0;
        protected double FormulaCorrection
        {
            get
            {
                // The first non-zero result is stored in the static field and shared by every
                // CalcComponent for the rest of the process.
                if (mformulaCorrection == 0)
                {
                    mformulaCorrection = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)EnmGlobalParam.GLOBAL_FORMULA_CORRECTION).GlobalValue;
                }
                return mformulaCorrection;
            }
        }

        protected static double mAttHurtCorrectionCoef = 0;
        protected double AttHurtCorrectionCoef
        {
            get
            {
                if (mAttHurtCorrectionCoef == 0)
                {
                    mAttHurtCorrectionCoef = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)EnmGlobalParam.GLOBAL_ATT_HURT_CORRECTION_COEF).GlobalValue;
                }
                return mAttHurtCorrectionCoef;
            }
        }

        /// <summary>
        /// Base value for the first crit-damage type. InitCritTypeCoefficientValue pairs it with
        /// CritHpFormulaCoefficient in the crit table.
        /// </summary>
        protected static double mBaseCritHurtValue = 0;       
        protected double BaseCritHurtValue
        {
            get
            {
                if (mBaseCritHurtValue == 0)
                {
                    mBaseCritHurtValue = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)EnmGlobalParam.GLOBAL_BASE_CRIT_HURT_VALUE).GlobalValue;
                }
                return mBaseCritHurtValue;
            }
        }

        protected static double mCritHpFormulaCoefficient = 0;
        protected double CritHpFormulaCoefficient
        {
            get
            {
                if (mCritHpFormulaCoefficient == 0)
                {
                    mCritHpFormulaCoefficient = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)EnmGlobalParam.GLOBAL_CRIT_HP_FORMULA_COEFFICIENT).GlobalValue;
                }
                return mCritHpFormulaCoefficient;
            }
        }

        /// <summary>
        /// Multiplied by 0.0001 at load time, so the cached value is already a fraction: a stored
        /// 100 becomes 0.01. FinalHurtValuePVP applies it once per honor level of difference
        /// between attacker and defender.
        /// </summary>
        protected static double mHonorHurtCoefficient = 0;
        protected double HonorHurtCoefficient
        {
            get
            {
                if(mHonorHurtCoefficient == 0)
                {
                    mHonorHurtCoefficient = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)EnmGlobalParam.GLOBAL_HONOR_HURT_COEFFICIENT).GlobalValue * 0.0001;
                }
                return mHonorHurtCoefficient;
            }
        }

        /// <summary>
        /// Base PVP multiplier, scaled by 0.0001 when loaded. FinalHurtValuePVP adds the honor
        /// adjustment to it before flooring the sum at 0.
        /// </summary>
        protected static double mPVPHurtCoefficient = 0;
        protected double PVPHurtCoefficient
        {
            get
            {
                if (mPVPHurtCoefficient == 0)
                {
                    mPVPHurtCoefficient = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)EnmGlobalParam.GLOBAL_PVP_HURT_COEFFICIENT).GlobalValue * 0.0001;
                }
                return mPVPHurtCoefficient;
            }
        }

        /// <summary>
        /// The three ShenShou coefficients that follow use the same 0.0001 scaling and
        /// zero-sentinel caching; none of them is read by any formula in this class.
        /// </summary>
        protected static double mShenShouBehitCoefficient = 0;
        protected double ShenShouBehitCoefficient
        {
            get
            {
                if (mShenShouBehitCoefficient == 0)
                {
                    mShenShouBehitCoefficient = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)EnmGlobalParam.GLOBAL_SHENSHOU_BEHIT_COEFFICIENT).GlobalValue * 0.0001;
                }
                return mShenShouBehitCoefficient;
            }
        }

        protected static double mShenShouHitPlayerCoefficient = 0;
        protected double ShenShouHitPlayerCoefficient
        {
            get
            {
                if (mShenShouHitPlayerCoefficient == 0)
                {
                    mShenShouHitPlayerCoefficient = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)EnmGlobalParam.GLOBAL_SHENSHOU_HIT_PLAYER_COEFFICIENT).GlobalValue * 0.0001;
                }
                return mShenShouHitPlayerCoefficient;
            }
        }

        protected static double mShenShouHitMonsterCoefficient = 0;
        protected double ShenShouHitMonsterCoefficient
        {
            get
            {
                if (mShenShouHitMonsterCoefficient == 0)
                {
                    mShenShouHitMonsterCoefficient = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)EnmGlobalParam.GLOBAL_SHENSHOU_HIT_MONSTER_COEFFICIENT).GlobalValue * 0.0001;
                }
                return mShenShouHitMonsterCoefficient;
            }
        }

        protected static double mShenShouHitShenShouCoefficient = 0;
        protected double ShenShouHitShenShouCoefficient
        {
            get
            {
                if (mShenShouHitShenShouCoefficient == 0)
                {
                    mShenShouHitShenShouCoefficient = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)EnmGlobalParam.GLOBAL_SHENSHOU_HIT_SHENSHOU_COEFFICIENT).GlobalValue * 0.0001;
                }
                return mShenShouHitShenShouCoefficient;
            }
        }

        /// <summary>
        /// From here on, coefficients are fetched by a bare numeric config id rather than an
        /// EnmGlobalParam member. Apart from that, they are cached in the same way, and some are
        /// scaled by 0.0001 while others are stored raw.
        /// </summary>
        protected static double mAttackHurtFormulaCoefficient1 = 0;
        protected double AttackHurtFormulaCoefficient1
        {
            get
            {
                if (mAttackHurtFormulaCoefficient1 == 0)
                {
                    // Used in AttackHurtValueFunc as the numerator factor of the reduction rate,
                    // after multiplication by AttributeComponet.CoefRate.
                    mAttackHurtFormulaCoefficient1 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(301).GlobalValue;
                }
                return mAttackHurtFormulaCoefficient1;
            }
        }

        protected static double mAttackHurtFormulaCoefficient2 = 0;
        protected double AttackHurtFormulaCoefficient2
        {
            get
            {
                if (mAttackHurtFormulaCoefficient2 == 0)
                {
                    mAttackHurtFormulaCoefficient2 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(302).GlobalValue;
                }
                return mAttackHurtFormulaCoefficient2;
            }
        }

        protected static double mAttackHurtFormulaCoefficient3 = 0;
        protected double AttackHurtFormulaCoefficient3
        {
            get
            {
                if (mAttackHurtFormulaCoefficient3 == 0)
                {
                    mAttackHurtFormulaCoefficient3 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(303).GlobalValue;
                }
                return mAttackHurtFormulaCoefficient3;
            }
        }

        protected static double mAttackHurtFormulaCoefficient4 = 0;
        protected double AttackHurtFormulaCoefficient4
        {
            get
            {
                if (mAttackHurtFormulaCoefficient4 == 0)
                {
                    mAttackHurtFormulaCoefficient4 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(304).GlobalValue;
                }
                return mAttackHurtFormulaCoefficient4;
            }
        }

        protected static double mAttackHurtFormulaCoefficient5 = 0;
        protected double AttackHurtFormulaCoefficient5
        {
            get
            {
                if (mAttackHurtFormulaCoefficient5 == 0)
                {
                    // Scales the attacker's attack in the first step of AttackHurtValueFunc.
                    mAttackHurtFormulaCoefficient5 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(406).GlobalValue;
                }
                return mAttackHurtFormulaCoefficient5;
            }
        }

        protected static double mDefencePenetrateFormulaCoefficient = 0;
        protected double DefencePenetrateFormulaCoefficient
        {
            get
            {
                if (mDefencePenetrateFormulaCoefficient == 0)
                {
                    mDefencePenetrateFormulaCoefficient = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(306).GlobalValue;
                }
                return mDefencePenetrateFormulaCoefficient;
            }
        }

        protected static double mMaxDefencePenetRate = 0;
        protected double MaxDefencePenetRate
        {
            get
            {
                if (mMaxDefencePenetRate == 0)
                {
                    mMaxDefencePenetRate = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(307).GlobalValue;
                }
                return mMaxDefencePenetRate;
            }
        }

        /// <summary>
        /// Scaled by 0.0001 at load; none of this class's own formulas reads it.
        /// </summary>
        protected static double mHolyHurtFormulaCoefficient = 0;
        protected double HolyHurtFormulaCoefficient
        {
            get
            {
                if (mHolyHurtFormulaCoefficient == 0)
                {
                    mHolyHurtFormulaCoefficient = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(308).GlobalValue * 0.0001;
                }
                return mHolyHurtFormulaCoefficient;
            }
        }

        /// <summary>
        /// The four block coefficients below are all scaled by 0.0001 at load, while the
        /// block-damage value and the block maximum after them are kept raw.
        /// </summary>
        protected static double mBlockFormulaCoefficient1 = 0;
        protected double BlockFormulaCoefficient1
        {
            get
            {
                if (mBlockFormulaCoefficient1 == 0)
                {
                    mBlockFormulaCoefficient1 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(309).GlobalValue * 0.0001;
                }
                return mBlockFormulaCoefficient1;
            }
        }

        protected static double mBlockFormulaCoefficient2 = 0;
        protected double BlockFormulaCoefficient2
        {
            get
            {
                if (mBlockFormulaCoefficient2 == 0)
                {
                    mBlockFormulaCoefficient2 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(310).GlobalValue * 0.0001;
                }
                return mBlockFormulaCoefficient2;
            }
        }

        protected static double mBlockFormulaCoefficient3 = 0;
        protected double BlockFormulaCoefficient3
        {
            get
            {
                if (mBlockFormulaCoefficient3 == 0)
                {
                    mBlockFormulaCoefficient3 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(311).GlobalValue * 0.0001;
                }
                return mBlockFormulaCoefficient3;
            }
        }

        protected static double mBlockFormulaCoefficient4 = 0;
        protected double BlockFormulaCoefficient4
        {
            get
            {
                if (mBlockFormulaCoefficient4 == 0)
                {
                    mBlockFormulaCoefficient4 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(312).GlobalValue * 0.0001;
                }
                return mBlockFormulaCoefficient4;
            }
        }

        protected static double mBlockDamageFormulaCoefficient = 0;
        protected double BlockDamageFormulaCoefficient
        {
            get
            {
                if (mBlockDamageFormulaCoefficient == 0)
                {
                    mBlockDamageFormulaCoefficient = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(313).GlobalValue;
                }
                return mBlockDamageFormulaCoefficient;
            }
        }

        protected static double mMaxBlockDamage = 0;
        protected double MaxBlockDamage
        {
            get
            {
                if (mMaxBlockDamage == 0)
                {
                    mMaxBlockDamage = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(314).GlobalValue;
                }
                return mMaxBlockDamage;
            }
        }

        /// <summary>
        /// Multiplies the attack-minus-defence base in AttackHurtValueFunc. It is scaled by 0.0001,
        /// so a stored 10000 leaves the base unchanged.
        /// </summary>
        protected static double mAttackFormulaCoefficient = 0;
        protected double AttackFormulaCoefficient
        {
            get
            {
                if (mAttackFormulaCoefficient == 0)
                {
                    mAttackFormulaCoefficient = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(315).GlobalValue * 0.0001;
                }
                return mAttackFormulaCoefficient;
            }
        }

        /// <summary>
        /// The crit weights below are cached raw, without scaling, unlike the crit formula
        /// coefficients that follow them.
        /// </summary>
        protected static double mNotCritLowWeight = 0;
        protected double NotCritLowWeight
        {
            get
            {
                if (mNotCritLowWeight == 0)
                {
                    mNotCritLowWeight = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(316).GlobalValue;
                }
                return mNotCritLowWeight;
            }
        }

        protected static double mCritHighWeight = 0;
        protected double CritHighWeight
        {
            get
            {
                if (mCritHighWeight == 0)
                {
                    mCritHighWeight = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(317).GlobalValue;
                }
                return mCritHighWeight;
            }
        }

        protected static double mCritHighWeight2 = 0;
        protected double CritHighWeight2
        {
            get
            {
                if (mCritHighWeight2 == 0)
                {
                    mCritHighWeight2 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(318).GlobalValue;
                }
                return mCritHighWeight2;
            }
        }

        protected static double mCritHighWeight3 = 0;
        protected double CritHighWeight3
        {
            get
            {
                if (mCritHighWeight3 == 0)
                {
                    mCritHighWeight3 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(319).GlobalValue;
                }
                return mCritHighWeight3;
            }
        }

        protected static double mCritHighWeight4 = 0;
        protected double CritHighWeight4
        {
            get
            {
                if (mCritHighWeight4 == 0)
                {
                    mCritHighWeight4 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(320).GlobalValue;
                }
                return mCritHighWeight4;
            }
        }

        protected static double mCritHighWeight5 = 0;
        protected double CritHighWeight5
        {
            get
            {
                if (mCritHighWeight5 == 0)
                {
                    mCritHighWeight5 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(321).GlobalValue;
                }
                return mCritHighWeight5;
            }
        }

        /// <summary>
        /// The crit, hit and block-reduce coefficients from here on are divided down by 10000 at
        /// load, so stored values act as ten-thousandths: a stored 1500 becomes 0.15.
        /// </summary>
        protected static double mCritFormulaCoefficient = 0;
        protected double CritFormulaCoefficient
        {
            get
            {
                if (mCritFormulaCoefficient == 0)
                {
                    mCritFormulaCoefficient = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(322).GlobalValue * 0.0001;
                }
                return mCritFormulaCoefficient;
            }
        }

        protected static double mCritFormulaCoefficient2 = 0;
        protected double CritFormulaCoefficient2
        {
            get
            {
                if (mCritFormulaCoefficient2 == 0)
                {
                    mCritFormulaCoefficient2 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(323).GlobalValue * 0.0001;
                }
                return mCritFormulaCoefficient2;
            }
        }

        protected static double mCritFormulaCoefficient3 = 0;
        protected double CritFormulaCoefficient3
        {
            get
            {
                if (mCritFormulaCoefficient3 == 0)
                {
                    mCritFormulaCoefficient3 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(324).GlobalValue * 0.0001;
                }
                return mCritFormulaCoefficient3;
            }
        }

        protected static double mCritFormulaCoefficient4 = 0;
        protected double CritFormulaCoefficient4
        {
            get
            {
                if (mCritFormulaCoefficient4 == 0)
                {
                    mCritFormulaCoefficient4 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(325).GlobalValue * 0.0001;
                }
                return mCritFormulaCoefficient4;
            }
        }

        /// <summary>
        /// The upper and lower crit damage rates are scaled the same way; neither is applied inside
        /// this class.
        /// </summary>
        protected static double mMaxCritDamageRate = 0;
        protected double MaxCritDamageRate
        {
            get
            {
                if (mMaxCritDamageRate == 0)
                {
                    mMaxCritDamageRate = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(326).GlobalValue * 0.0001;
                }
                return mMaxCritDamageRate;
            }
        }

        protected static double mMinCritDamageRate = 0;
        protected double MinCritDamageRate
        {
            get
            {
                if (mMinCritDamageRate == 0)
                {
                    mMinCritDamageRate = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(327).GlobalValue * 0.0001;
                }
                return mMinCritDamageRate;
            }
        }

        protected static double mHitFormulaCoefficient = 0;
        protected double HitFormulaCoefficient
        {
            get
            {
                if (mHitFormulaCoefficient == 0)
                {
                    mHitFormulaCoefficient = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(328).GlobalValue * 0.0001;
                }
                return mHitFormulaCoefficient;
            }
        }

        protected static double mHitFormulaCoefficient2 = 0;
        protected double HitFormulaCoefficient2
        {
            get
            {
                if (mHitFormulaCoefficient2 == 0)
                {
                    mHitFormulaCoefficient2 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(329).GlobalValue * 0.0001;
                }
                return mHitFormulaCoefficient2;
            }
        }

        protected static double mHitFormulaCoefficient3 = 0;
        protected double HitFormulaCoefficient3
        {
            get
            {
                if (mHitFormulaCoefficient3 == 0)
                {
                    mHitFormulaCoefficient3 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(330).GlobalValue * 0.0001;
                }
                return mHitFormulaCoefficient3;
            }
        }

        protected static double mHitFormulaCoefficient4 = 0;
        protected double HitFormulaCoefficient4
        {
            get
            {
                if (mHitFormulaCoefficient4 == 0)
                {
                    mHitFormulaCoefficient4 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(331).GlobalValue * 0.0001;
                }
                return mHitFormulaCoefficient4;
            }
        }

        /// <summary>
        /// Scaled by 0.0001 like the other hit coefficients, so a stored 500 becomes 0.05.
        /// </summary>
        protected static double mMinHitRate = 0;
        protected double MinHitRate
        {
            get
            {
                if (mMinHitRate == 0)
                {
                    mMinHitRate = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(332).GlobalValue * 0.0001;
                }
                return mMinHitRate;
            }
        }
        
        protected static double mBaseBlockReduceValue = 0;
        protected double BaseBlockReduceValue
        {
            get
            {
                if(mBaseBlockReduceValue == 0)
                {
                    mBaseBlockReduceValue = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(353).GlobalValue * 0.0001;
                }
                return mBaseBlockReduceValue;
            }
        }

        /// <summary>
        /// Base value for the second crit-damage type. Types 2 to 5 each pair a BaseCritHurtValueN
        /// with a CritHpFormulaCoefficientN, both stored raw.
        /// </summary>
        protected static double mBaseCritHurtValue2 = 0;
        protected double BaseCritHurtValue2
        {
            get
            {
                if (mBaseCritHurtValue2 == 0)
                {
                    mBaseCritHurtValue2 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(354).GlobalValue;
                }
                return mBaseCritHurtValue2;
            }
        }

        protected static double mCritHpFormulaCoefficient2 = 0;
        protected double CritHpFormulaCoefficient2
        {
            get
            {
                if (mCritHpFormulaCoefficient2 == 0)
                {
                    mCritHpFormulaCoefficient2 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(355).GlobalValue;
                }
                return mCritHpFormulaCoefficient2;
            }
        }

        protected static double mBaseCritHurtValue3 = 0;
        protected double BaseCritHurtValue3
        {
            get
            {
                if (mBaseCritHurtValue3 == 0)
                {
                    mBaseCritHurtValue3 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(356).GlobalValue;
                }
                return mBaseCritHurtValue3;
            }
        }
        
        protected static double mCritHpFormulaCoefficient3 = 0;
        protected double CritHpFormulaCoefficient3
        {
            get
            {
                if (mCritHpFormulaCoefficient3 == 0)
                {
                    mCritHpFormulaCoefficient3 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(357).GlobalValue;
                }
                return mCritHpFormulaCoefficient3;
            }
        }

        protected static double mBaseCritHurtValue4 = 0;
        protected double BaseCritHurtValue4
        {
            get
            {
                if (mBaseCritHurtValue4 == 0)
                {
                    mBaseCritHurtValue4 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(358).GlobalValue;
                }
                return mBaseCritHurtValue4;
            }
        }
        
        protected static double mCritHpFormulaCoefficient4 = 0;
        protected double CritHpFormulaCoefficient4
        {
            get
            {
                if (mCritHpFormulaCoefficient4 == 0)
                {
                    mCritHpFormulaCoefficient4 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(359).GlobalValue;
                }
                return mCritHpFormulaCoefficient4;
            }
        }

        protected static double mBaseCritHurtValue5 = 0;
        protected double BaseCritHurtValue5
        {
            get
            {
                if (mBaseCritHurtValue5 == 0)
                {
                    mBaseCritHurtValue5 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(360).GlobalValue;
                }
                return mBaseCritHurtValue5;
            }
        }

        protected static double mCritHpFormulaCoefficient5 = 0;
        protected double CritHpFormulaCoefficient5
        {
            get
            {
                if (mCritHpFormulaCoefficient5 == 0)
                {
                    mCritHpFormulaCoefficient5 = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(361).GlobalValue;
                }
                return mCritHpFormulaCoefficient5;
            }
        }

        /// <summary>
        /// Defaults to DummyObj rather than null, so SPConfig.Invalid() can be called on a fresh or
        /// cleared component.
        /// </summary>
        SkillPerfConfig m_skillPerfConfig = SkillPerfConfig.DummyObj;

        /// <summary>
        /// 技能or状态配置
        /// </summary>
        public SkillPerfConfig SPConfig
        {
            get => m_skillPerfConfig;
            set => m_skillPerfConfig = value;
        }

        /// <summary>
        /// Level passed to Init; Clone hands it to the builder and CopyCompData copies it across.
        /// </summary>
        public uint CompLevel;

        /// <summary>
        /// Guards only the upper bound: any index at or past ENUM_PLAYER_EXTRA_MAX reads as 0
        /// instead of throwing.
        /// </summary>
        protected double GetValue(EnumPlayerExtraAttr e)
        {
            if ((int)e < (int)EnumPlayerExtraAttr.ENUM_PLAYER_EXTRA_MAX)
                return m_grp[(int)e];
            return 0;
        }

        /// <summary>
        /// Resets every slot in place; the array itself is kept, so references returned earlier by
        /// GetValueGrp see the zeros.
        /// </summary>
        protected void ZeroValue()
        {
            for (int i = 0; i < m_grp.Length; ++i)
            {
                m_grp[i] = 0;
            }
        }
        /// <summary>
        /// Returns the live array, not a copy. AddComponetData and CopyCompData read another
        /// component through it, and any write by a caller changes this component.
        /// </summary>
        public double[] GetValueGrp()
        {
            return m_grp;
        }

        /// <summary>
        /// Returns the component to its empty state: all values 0, level 0 and a dummy config. Do
        /// this before Init when reusing an instance, because Init adds onto the existing values.
        /// </summary>
        public void Clear()
        {
            ZeroValue();
            CompLevel = 0;
            SPConfig = SkillPerfConfig.DummyObj;
        }

        /// <summary>
        /// Stores the config and level before the validity check, so an invalid config still leaves
        /// them recorded. In that case the array is left untouched and the crit table is not built.
        /// </summary>
        public void Init(SkillPerfConfig sp, int lvl)
        {
            SPConfig = sp;
            CompLevel = (uint)lvl;

            // An early return here skips InitCritTypeCoefficientValue, so GetCurBaseCritHurtValue
            // must not be used on a component initialised with an invalid config.
            if (SPConfig.Invalid())
                return;
        
            // Parameters are only applied as attribute values when this flag is 0; otherwise the
            // list is left for other code to interpret.
            if (sp.nParamIsSkillPerfKeyAttrID == 0)
            {
                int step = 0;
                for (int i = 0; i < sp.paramList.Count; i++)
                {
                    // The step is looked up per parameter from its own step id and the component
                    // level. The final value is nParam + step: for example, nParam 100 with a step
                    // of 20 adds 120 to slot nKey.
                    step = GetStep((uint)sp.paramList[i].nStepID, lvl);
                    // Adds rather than assigns, so two parameters with the same nKey sum into one
                    // slot. Keys outside the array are dropped silently by AddValueByKey.
                    AddValueByKey((int)sp.paramList[i].nKey, sp.paramList[i].nParam + step);
                }
            }

            // Built on every successful Init, and reading the crit properties here triggers their
            // lazy load if it has not happened yet.
            InitCritTypeCoefficientValue();
        }

        /// <summary>
        /// 初始化暴击伤害计算类型对应的参数
        /// </summary>
        protected void InitCritTypeCoefficientValue()
        {
            // A new dictionary replaces any earlier one each time. Each entry is a two-element
            // list holding the base crit hurt value at index 0 and the matching HP formula
            // coefficient at index 1.
            CritTypeCoefficientValueDic = new Dictionary<EnumHpHurtType, List<double>>(5);         
            CritTypeCoefficientValueDic.Add(EnumHpHurtType.ENUM_HURT_CRITICALHIT, new List<double>() { BaseCritHurtValue, CritHpFormulaCoefficient });         
            CritTypeCoefficientValueDic.Add(EnumHpHurtType.ENUM_HURT_CRITICALHIT2, new List<double>() { BaseCritHurtValue2, CritHpFormulaCoefficient2 });
            CritTypeCoefficientValueDic.Add(EnumHpHurtType.ENUM_HURT_CRITICALHIT3, new List<double>() { BaseCritHurtValue3, CritHpFormulaCoefficient3 });
            CritTypeCoefficientValueDic.Add(EnumHpHurtType.ENUM_HURT_CRITICALHIT4, new List<double>() { BaseCritHurtValue4, CritHpFormulaCoefficient4 });
            CritTypeCoefficientValueDic.Add(EnumHpHurtType.ENUM_HURT_CRITICALHIT5, new List<double>() { BaseCritHurtValue5, CritHpFormulaCoefficient5 });
        }

        /// <summary>
        /// Stays null until InitCritTypeCoefficientValue runs; this class does not assign it
        /// anywhere else.
        /// </summary>
        private Dictionary<EnumHpHurtType, List<double>> CritTypeCoefficientValueDic;
        /// <summary>
        /// 获取当前暴击伤害类型的基础参数
        /// </summary>
        /// <param name="critHurtType"></param>
        /// <returns></returns>
        public List<double> GetCurBaseCritHurtValue(EnumHpHurtType critHurtType = EnumHpHurtType.ENUM_HURT_CRITICALHIT)
        {
            // Returns null for any hurt type not among the five crit types registered above. The
            // default argument selects the first crit type, which reads BaseCritHurtValue and
            // CritHpFormulaCoefficient.
            List<double> baseCritHurtValue = null;
            CritTypeCoefficientValueDic.TryGetValue(critHurtType,out baseCritHurtValue);
            return baseCritHurtValue;
        }

        /// <summary>
        /// Merges another component into this one slot by slot, so applying two components with 50
        /// and 30 in the same slot leaves 80. A null argument is ignored. CalcType and level are
        /// not compared or changed.
        /// </summary>
        public void AddComponetData(CalcComponent cc)
        {
            if (cc == null)
                return;

            double[] tmp = cc.GetValueGrp();
            for (int i = 0; i < tmp.Length; ++i)
            {
                m_grp[i] += (tmp[i]);
            }
        }

        /// <summary>
        /// Out-of-range keys, negative or at least the array length, are ignored rather than
        /// throwing, so a bad key in a config row contributes nothing.
        /// </summary>
        public void AddValueByKey(int key, double val)
        {
            if (key >= 0 && key < m_grp.Length)
            {
                m_grp[key] += val;
            }
        }

        /// <summary>
        /// Thin wrapper so subclasses fetch level steps the same way Init does, through the
        /// StepHelper singleton.
        /// </summary>
        protected int GetStep(uint id, int level)
        {
            return StepHelper.Instance.GetStepVal(id, level);
        }

        /// <summary>
        /// Overwrites, rather than adds, every slot and the level with the source's values. The
        /// config is not copied, so the receiver keeps whatever SPConfig it already had.
        /// </summary>
        protected virtual void CopyCompData(CalcComponent cc)
        {
            // A source of a different CalcType is rejected without error, leaving this component's
            // values as they were.
            if (cc == null || cc.CalcType != CalcType)
                return;

            CompLevel = cc.CompLevel;

            var tmpGrp = cc.GetValueGrp();
            for (int i = 0; i < tmpGrp.Length; ++i)
            {
                m_grp[i] = tmpGrp[i];
            }
        }

        /// <summary>
        /// The builder creates the right concrete type for the config and level, and CopyCompData
        /// then replaces whatever values that new component started with, so the clone mirrors this
        /// one's current array.
        /// </summary>
        public CalcComponent Clone()
        {
            // Because CreateComp receives SPConfig, the clone shares this component's config
            // object reference rather than a copy.
            var retComp = CalcComponetBuilder.Instance.CreateComp(SPConfig, (int)CompLevel);
            if (retComp == null)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    LuaInterface.Debugger.LogError("error calccomp type:" + CalcType);
                }
                // Returns null when the builder produces nothing, after logging the CalcType in
                // non-release builds; callers must handle a null clone.
                return retComp;
            }

            retComp.CopyCompData(this);
            return retComp;
        }

        /// <summary>
        /// Computes ((att + instantAttack)^coef / (att + defence) + skillCorrect + hurtCorrect) *
        /// skillCoef * (1 + hurtCoef), with both coefficients first scaled by CoefRate. For
        /// example, with att 100, instantAttack 0, coef 2, total defence 100, no corrections, a
        /// scaled skill coefficient of 1 and a hurt coefficient of 0, the result is 10000 / 200 =
        /// 50.
        /// </summary>
        protected double AttackValueFunc(double att, double instantAttack, double coef, double def, double gethitDef,
            double skillCorrect, double hurtCorrect, double skillCorrectCoef, double hurtCorrectCoef)
        {
            if (att < 0)
                att = 0;
            // Percentage-style inputs arrive unscaled; multiplying by CoefRate here puts them on
            // the same scale as the other terms.
            skillCorrectCoef *= AttributeComponet.CoefRate;
            hurtCorrectCoef  *= AttributeComponet.CoefRate;

            // Negative combined defence is treated as 0, so a debuff cannot make the divisor
            // smaller than the attack alone.
            double rdef = def + gethitDef;
            if (rdef < 0)
                rdef = 0;
            var Base = att + rdef;
            // Only reached when att is 0 and defence is 0; setting the divisor to 1 avoids a
            // division by zero.
            if (Base <= 0) Base = 1; //规避无物防穿的情况
            // The power is taken in float precision through UnityEngine.Mathf.Pow, so very large
            // attack values lose precision before the division.
            var val = (UnityEngine.Mathf.Pow((float)att + (float)instantAttack, (float)coef) / (Base) + skillCorrect + hurtCorrect)
                * (skillCorrectCoef) * (1 + hurtCorrectCoef);

            return val;
        }

        /// <summary>
        /// Runs four steps: base damage from attack minus the attacker's defence term, effective
        /// defence after penetration and break, a reduction rate derived from that defence and
        /// level, and their product times the skill coefficient and damping, plus a flat skill
        /// correction added last.
        /// </summary>
        protected double AttackHurtValueFunc(double atk, double atkDef, double def, double skillCorrectVal, double skillCorrectCoef,
            double atkBrokeDefence, double atkDefencePenetrateRate, double atkLevel, double attackDamping)
        {
            if (atk < 0) atk = 0;
            if (def < 0) def = 0;
            //攻击类伤害公式计算第一步，根据攻击者的攻击和防御值算出基础攻击类伤害
            double BaseHurt = (atk * AttackHurtFormulaCoefficient5 * AttributeComponet.CoefRate - atkDef) 
                * AttackFormulaCoefficient;
            // Base damage is floored at 0, so an attack smaller than atkDef yields only the flat
            // skillCorrectVal at the end.
            if (BaseHurt < 0) BaseHurt = 0;
            //攻击类伤害公式计算第二步，计算有效防御，即敌人的防御经过穿甲和破防后的实际能减免伤害的防御
            double ValDef = def * (1 - atkDefencePenetrateRate) - atkBrokeDefence;
            // For example, def 200 with a penetration rate of 0.25 and a break of 50 gives 200 *
            // 0.75 - 50 = 100. Larger penetration or break values bottom out at 0, which makes the
            // reduction rate exactly 1.
            if (ValDef < 0) ValDef = 0;
            //攻击类伤害公式计算第三步,计算减免率
            double SumValue = ValDef * AttackHurtFormulaCoefficient2 * AttributeComponet.CoefRate 
                + atkLevel * AttackHurtFormulaCoefficient3 + AttackHurtFormulaCoefficient4;
            // The rate is 1 - k * D / (k2 * D + level term), where k and k2 are the two defence
            // factors scaled by CoefRate. If both factors come to 1 and atkLevel * coefficient3 +
            // coefficient4 is 100, an effective defence of 100 gives 1 - 100/200 = 0.5.
            double ReductionRate = 1 - AttackHurtFormulaCoefficient1 * AttributeComponet.CoefRate * ValDef / SumValue;
            //攻击类伤害公式计算第四步，把伤害和减免率相乘得到基础伤害，叠加技能修正值
            skillCorrectCoef *= AttributeComponet.CoefRate;
            // skillCorrectVal is added after all multiplication, so it is neither reduced by
            // defence nor damped.
            var val = BaseHurt * ReductionRate * skillCorrectCoef * attackDamping + skillCorrectVal;
          
            return val;
        }


        /// <summary>
        /// Turns combined defence into a reduction fraction by dividing it by the scaled attribute
        /// value. For example, a defence of 400 against a divisor of 1000 gives 0.4, while 900
        /// gives 0.9, which is capped at 0.8.
        /// </summary>
        protected double SubHurtPercent(double def, double hitDef, double attrChangeSubHurtPercent)
        {
            attrChangeSubHurtPercent *= AttributeComponet.CoefRate;
            // A zero divisor returns no reduction at all instead of dividing by zero.
            if (CommHelper.IsDoubleZero(attrChangeSubHurtPercent))
                return 0;

            if (hitDef < 0)
                hitDef = 0;
            double rdef = def + hitDef;
            if (rdef < 0)
                rdef = 0;
            double percent = rdef / (attrChangeSubHurtPercent);
            // Only the upper bound is enforced here; this method never reduces damage by more than
            // 80 percent.
            if (percent > 0.8)
                percent = 0.8;
            return percent;
        }

        /// <summary>
        /// Applies the reduction fraction to the attribute value, adds the flat skill and hurt
        /// bonuses, then multiplies by the scaled skill coefficient and (1 + hurt coefficient). For
        /// example, attrVal 1000 with a 0.3 reduction, bonuses of 50 each and scaled coefficients
        /// of 1 and 0.2 gives (700 + 100) * 1.2 = 960.
        /// </summary>
        protected double AtrrvValFunc(double attrVal, double subHurtPercent, double attrSkill
            ,double attckAttrHurt, double attckAttrSkillCoef, double attckAttrHurtCoef)
        {
            attckAttrSkillCoef *= AttributeComponet.CoefRate;
            attckAttrHurtCoef *= AttributeComponet.CoefRate;

            if (attrVal < 0)
                attrVal = 0;
            // The same 0.8 cap as SubHurtPercent, applied again so a caller passing its own
            // fraction is bounded too.
            if (subHurtPercent > (float)0.8)
                subHurtPercent = (float)0.8;

            return (attrVal * (1 - subHurtPercent) + attrSkill + attckAttrHurt) * (attckAttrSkillCoef * (1+attckAttrHurtCoef));
        }
        
        /// <summary>
        /// Computes the difference between attack attribute and defence attribute, times the scaled
        /// skill coefficient and an enlarge/reduce factor.
        /// </summary>
        protected double AttrHurtValFunc(double attrVal, double attrDef
            , double attckAttrSkillCoef 
            ,double atkAttrHurtEnlarge, double atkAttrHurtReduce)
        {
            attckAttrSkillCoef *= AttributeComponet.CoefRate;

            // Enlarge and reduce are in ten-thousandths: an enlarge of 1500 and a reduce of 500
            // give 1 + 1000/10000 = 1.1.
            double enlargeReduceCoe = 1 + (atkAttrHurtEnlarge - atkAttrHurtReduce) / 10000;
            if(enlargeReduceCoe < 0)
            {
                enlargeReduceCoe = 0;
            }
            // The factor is floored at 0 but attrVal - attrDef is not, so a defence above the
            // attack attribute produces a negative result.
            return attckAttrSkillCoef * (attrVal - attrDef) * enlargeReduceCoe;
        }


        /// <summary>
        /// Combines the base and attribute damage with final-hurt modifiers, a crit multiplier and
        /// a flat crit addition, with a minimum of 1.
        /// </summary>
        protected double NewFinalHurt (double basicVal
            , double attVal
            , double attckFinalHurtCoef, double attckFinalHurt
            , double hitFinalAvoidHurtCoef, double hitFinalAvoidHurt
            , double attckCoef
            , double critRate, double critHurt)
        {
            attckCoef   *= AttributeComponet.CoefRate;
            attckFinalHurtCoef *= AttributeComponet.CoefRate;
            hitFinalAvoidHurtCoef *= AttributeComponet.CoefRate;

            // The crit rate multiplies the whole modified sum, while critHurt is added afterwards,
            // scaled only by attckCoef. For example, a sum of 100 with modifiers adding 0.2, a
            // crit rate of 1.5, no flat terms and critHurt 0 gives 100 * 1.2 * 1.5 = 180.
            var val = ((basicVal + attVal) * (1 + attckFinalHurtCoef + hitFinalAvoidHurtCoef)
                + (attckFinalHurt + hitFinalAvoidHurt) * attckCoef) * critRate + critHurt * attckCoef;
            // Any hit that resolves here always deals at least 1, even when the modifiers drive
            // the value to zero or below.
            if (val < 1)
            {
                val = 1;
            }
            return val;
        }


        /// <summary>
        /// PVE final damage: base times (1 + attack bonus - defence bonus) times (1 + defender
        /// correction), times a random factor drawn between minRandom and maxRandom, with a floor
        /// of 1.
        /// </summary>
        protected double FinalHurtValuePVE(double basicVal, double attckFinalHurtCoef, double finalHurtDefCoefD ,double finalDefencerHurtVoidCorrection,double minRandom,double maxRandom)
        {
            attckFinalHurtCoef  *= AttributeComponet.CoefRate;
            finalHurtDefCoefD   *= AttributeComponet.CoefRate;
            finalDefencerHurtVoidCorrection *= AttributeComponet.CoefRate;
            // UnityEngine.Random.Range with float arguments includes both ends, so a range of 0.9
            // to 1.1 gives up to 10 percent variation either way; equal bounds make the result
            // deterministic.
            var val = basicVal * (1 + attckFinalHurtCoef - finalHurtDefCoefD) *
                (1 + finalDefencerHurtVoidCorrection) * UnityEngine.Random.Range((float)minRandom, (float)maxRandom);
            if (val < 1)
            {
                val = 1;
            }
            return val;
        }

        /// <summary>
        /// PVP final damage: like the PVE version but multiplied by an honor-level factor, with
        /// PVP-specific bonus and correction terms, plus flat amounts taken from the defender's
        /// maximum and current HP.
        /// </summary>
        protected double FinalHurtValuePVP(double basicVal, int attckHonorLv, int defencerHonorLv, double pvpAttckFinalHurtCoefA, double attckFinalHurtCoef,
           double finalHurtDefCoefD, double pvpfinalDefencerHurtVoidCorrectionD, double finalDefencerHurtVoidCorrection,
           double minRandom, double maxRandom, double maxHpD, double curHpD, double changePvpMaxHpPercentA, double changePvpCurHpPercentA)
        {
            pvpAttckFinalHurtCoefA          *= AttributeComponet.CoefRate;
            attckFinalHurtCoef              *= AttributeComponet.CoefRate;
            finalHurtDefCoefD               *= AttributeComponet.CoefRate;
            pvpfinalDefencerHurtVoidCorrectionD *= AttributeComponet.CoefRate;
            finalDefencerHurtVoidCorrection *= AttributeComponet.CoefRate;
            changePvpMaxHpPercentA          *= AttributeComponet.CoefRate;
            changePvpCurHpPercentA          *= AttributeComponet.CoefRate;

            // With a PVP coefficient of 1.0 and an honor coefficient of 0.01, an attacker five
            // honor levels above the defender gets 1.05, and one five levels below gets 0.95.
            var honorCoefficient = PVPHurtCoefficient + (attckHonorLv - defencerHonorLv) * HonorHurtCoefficient;
            // Floored at 0 so a large honor gap can zero out the scaled damage but never turn it
            // negative.
            honorCoefficient = honorCoefficient > 0 ? honorCoefficient : 0;

            // The HP-percentage terms are added after the random factor and the honor factor, so
            // they are not affected by either and still apply when the honor factor is 0.
            var val = basicVal * honorCoefficient * (1 + pvpAttckFinalHurtCoefA + attckFinalHurtCoef - finalHurtDefCoefD) *
                (1 + pvpfinalDefencerHurtVoidCorrectionD + finalDefencerHurtVoidCorrection) * UnityEngine.Random.Range((float)minRandom, (float)maxRandom) + maxHpD * changePvpMaxHpPercentA + curHpD * changePvpCurHpPercentA;

            // As in the PVE path, the result never drops below 1.
            if (val < 1)
            {
                val = 1;
            }
            return val;
        }

        /// <summary>
        /// Returns the largest of up to six values. Unused slots default to double.MinValue so they
        /// never beat a real argument. Ties go to the later argument of each pair; for example, (3,
        /// 7, 5) compares 3 with 7 and then 7 with 5, returning 7.
        /// </summary>
        protected double MaxDoubleVal(double val1, double val2, double val3, double val4 = double.MinValue, double val5 = double.MinValue, double val6 = double.MinValue)
        {
            double tmpVal1 = (val1 - val2) > 0 ? val1 : val2;
            double tmpVal2 = (val3 - val4) > 0 ? val3 : val4;
            double tmpVal3 = (val5 - val6) > 0 ? val5 : val6;

            // Combines the three pair winners in two further comparisons, so the final value is
            // the maximum over all six inputs.
            double maxVal = (tmpVal1 - tmpVal2) > 0 ? tmpVal1 : tmpVal2;
            maxVal = (maxVal - tmpVal3) > 0 ? maxVal : tmpVal3;
            return maxVal;
        }

        #region virtual func

        /// <summary>
        /// Base hook called before the 211 calculation. In non-release builds it logs that this
        /// component has no override for it, and it does nothing else.
        /// </summary>
        public virtual void CalcBefore211(IActor caster, IActor hit)
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                LuaInterface.Debugger.Log("error call CalcBefore211 calcComponet :"+CalcType);
            }
        }

        /// <summary>
        /// Base version hands val back unchanged, so a component without an override leaves the
        /// value as it was after the 211 step.
        /// </summary>
        public virtual double CalcAter211(double val, IActor caster, IActor hit)
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                LuaInterface.Debugger.Log("error call CalcAter211 calcComponet :" + CalcType);
            }
            return val;
        }

        /// <summary>
        /// Main entry point for a component's damage calculation. The base version contributes 0
        /// and leaves nHurtType and equipHurtBati as they were, so concrete components are expected
        /// to override it.
        /// </summary>
        public virtual double CalcValue(
            IActor oriCaster
            , AttrCalcCtrl casterAcc // 攻击者属性
            , AttrCalcCtrl hitAcc // 被攻击者的属性
            , SkillInfo sInfo // 技能基础信息
            , CalcDamageStruct calcStruct // 结构体数据,输出中心
            , SkillPerfConfig sc // 公式输出的基础表
            , int skilllevel // 技能等级
            , ref List<int> nHurtType
            , ref double equipHurtBati
            )
        {
            // The log only appears outside release builds; in a release build an unexpected call
            // silently yields 0.
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                LuaInterface.Debugger.Log("error call CalcValue calcComponet :" + CalcType);
            }
            return 0;
        }

        #endregion
    }
}
