/*
 * Static helpers that turn attribute totals and coefficients stored in units of 1/10000 into final
 * numbers: cooldown, MP cost, speed, and generic base/extra/final formulas. Monster attributes are
 * read from formula strings by substituting a value and pulling out the digit runs. Chance and
 * time results use a diminishing-return curve, with optional debug logging in non-release builds.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using LuaInterface;

namespace AttributeCalcSys
{
    public class AttrMath
    {
        /// <summary>
        /// Public and writable, but ms_coefRate is computed from it once during static
        /// initialization, so changing this later does not change CoefRate.
        /// </summary>
        public static float CoefRateInverse = 10000.0f;
        /// <summary>
        /// Evaluates to 0.0001, so a stored coefficient of 2500 becomes 0.25 and 10000 becomes 1.0.
        /// </summary>
        public static float ms_coefRate = 1.0f / CoefRateInverse * 1.0f;

        public static float CoefRate
        {
            get { return ms_coefRate; }
        }

        /// <summary>
        /// CD = (基础CD + CD改正类值) * (1 - CD类改正%)
        /// CD改正时以score=3加的，表现是在计算时整体增加，故赋值1,在策划表格中可直接设置成100% = 10000
        /// </summary>
        public static double CalcCDVal(double baseVal, uint correctVal, uint CorrectCoef, AttrCalcCtrl acc)
        {
            if (acc == null)
            {
                return baseVal;
            }
            // With no control, the base value is returned unchanged. Example: base 10, flat total
            // 2 and coefficient total 2000 give (10 + 2) * (1 - 0.2) = 9.6.
            return (baseVal + acc.GetTotleVal(correctVal)) * (1 - acc.GetTotleVal(CorrectCoef) * CoefRate);
        }

        public static double CalcCDBySrv(double baseVal, int correctTotalVal, int CorrectTotalCoef)
        {
            // Same formula as CalcCDVal, but the caller supplies totals that are already summed,
            // and nothing is clamped.
            return (baseVal + correctTotalVal) * (1 - CorrectTotalCoef * CoefRate);
        }

        /// <summary>
        /// MP = (基础Mp + 演算后的MP类改正类值) * (1 - 演算后的MP类改正%)
        /// </summary>
        public static double CalcConsumeMPVal(double baseVal, uint correctVal, uint CorrectCoef, AttrCalcCtrl acc)
        {
            if (acc == null)
            {
                return baseVal;
            }
            return (baseVal + acc.GetTotleVal(correctVal)) * (1 - acc.GetTotleVal(CorrectCoef) * CoefRate);
        }

        /// <summary>
        /// 速度 = (基础速度 * (1 + 速度改正量%)) + 速度改正量
        /// </summary>
        public static double CalcSpeedVal(double baseVal, uint correctVal, uint CorrectCoef, AttrCalcCtrl acc)
        {
            if (acc == null)
            {
                return baseVal;
            }
            // Unlike the CD and MP formulas, the flat correction is also scaled by CoefRate.
            // Example: base 5, coefficient 1000 and flat 5000 give 5 * 1.1 + 0.5 = 6.0.
            return baseVal * (1 + acc.GetTotleVal(CorrectCoef) * CoefRate) + acc.GetTotleVal(correctVal) * CoefRate;
        }

        /// <summary>
        /// (基准值 * (1+基准类值) + 额外值) * (1+最终类值)
        /// </summary>
        public static double ReNewFinalCalcValue(double baseValue, double baseCorrectCoef, double extValue, double finalCorrectCoef)
        {
            // Negative coefficients are clamped to zero, so this variant can only keep or raise
            // the value. Example: base 100, base coefficient 2000, extra 10 and final 5000 give
            // (100 * 1.2 + 10) * 1.5 = 195.
            if (baseCorrectCoef < 0)
            {
                baseCorrectCoef = 0;
            }
            baseCorrectCoef *= CoefRate;
            if (finalCorrectCoef < 0)
            {
                finalCorrectCoef = 0;
            }
            finalCorrectCoef *= CoefRate;
            return (baseValue * (1 + baseCorrectCoef) + extValue) * (1 + finalCorrectCoef);
        }

        public static double ReNewCalcValue(double baseValue, double baseCorrectCoef, double extraValue)
        {
            // No clamping, and extraValue is added unscaled; a negative coefficient therefore
            // lowers the base part.
            baseCorrectCoef *= CoefRate;
            return baseValue * (1 + baseCorrectCoef) + extraValue;
        }

        public static double ReNewCalcCrit(double baseVal, double baseCorrectCoef, double extVal, double finalCoef)
        {
            // Same shape as ReNewFinalCalcValue but without clamping, so negative coefficients
            // reduce the result.
            baseCorrectCoef *= CoefRate;
            finalCoef *= CoefRate;
            return (baseVal * (1 + baseCorrectCoef) + extVal) * (1 + finalCoef);
        }

        public static double Match2Double(Match match)
        {
            return double.Parse(match.ToString());
        }

        /// <summary>
        /// Replaces every occurrence of paramKey with the value, then takes the digit runs in
        /// textual order and ignores operators, signs and decimal points, so "1.5" yields the two
        /// numbers 1 and 5. Fewer than seven numbers returns 0, and numbers past the seventh are
        /// ignored.
        /// </summary>
        public static double CalcMonsterAttr1(string formula, string paramKey, uint value)
        {
            StringBuilder sb = StringBuilderCache.Acquire(256);
            sb.Append(formula);
            // The substitution has to run before matching so the value is counted as one of the
            // numbers.
            sb.Replace(paramKey, value.ToString());

            string expressionPattern = @"[0-9]+";
            MatchCollection getAllNum = Regex.Matches(StringBuilderCache.GetStringAndRelease(sb), expressionPattern);
            if (getAllNum.Count < 7)
            {
                return 0.0;
            }
            double num1 = Match2Double(getAllNum[0]);
            double num2 = Match2Double(getAllNum[1]);
            double num3 = Match2Double(getAllNum[2]);
            double num4 = Match2Double(getAllNum[3]);
            double num5 = Match2Double(getAllNum[4]);
            double num6 = Match2Double(getAllNum[5]);
            double num7 = Match2Double(getAllNum[6]);

            // Example: numbers 10, 3, 2, 4, 5, 6, 2 give ((10 * 3 / 2) + 4 * 5 + 6) / 2 = 20.5.
            return (((num1 * num2 / num3) + (num4 * num5) + num6) / num7);
        }

        /// <summary>
        /// Uses the same extraction as CalcMonsterAttr1 but needs only three numbers and returns n1
        /// * n2 + n3; with fewer numbers it returns 0.
        /// </summary>
        public static double CalcMonsterAttr2(string formula, string paramKey, uint value)
        {
            StringBuilder sb = StringBuilderCache.Acquire(256);
            sb.Append(formula);
            sb.Replace(paramKey, value.ToString());

            string expressionPattern = @"[0-9]+";
            MatchCollection getAllNum = Regex.Matches(StringBuilderCache.GetStringAndRelease(sb), expressionPattern);
            if (getAllNum.Count < 3)
            {
                return 0.0;
            }
            double num1 = Match2Double(getAllNum[0]);
            double num2 = Match2Double(getAllNum[1]);
            double num3 = Match2Double(getAllNum[2]);
            return (num1 * num2 + num3);
        }

        //参见公式表26行
        public static float CalcChanceNegative(float baseValue, float defencerChance)
        {
            // The factor falls as defencerChance grows. Example: base 0.4 and defencerChance 250
            // give 0.4 * (1 - 250 / 500) = 0.2; a defencerChance of 0 leaves the base unchanged.
            float result = baseValue * (1 - defencerChance / (defencerChance + 250));
            if (NS_SkillSys.SkillSys.SkillDebugCheck(NS_SkillSys.EnumDebugLogType.AttrCalculator) && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                StringBuilder sb = StringBuilderCache.Acquire(256);
                sb.Append("使用负面效果的计算公式。");
                sb.Append("\t基础负面效果几率/时间:"); sb.Append(baseValue);
                sb.Append("\t抗负面效果几率/时间:"); sb.Append(defencerChance);
                sb.Append("\t结果："); sb.Append(result);
                Debugger.Log(StringBuilderCache.GetStringAndRelease(sb));
            }
            return result;
        }

        //参见公式表25行
        public static float CalcChanceNormal(float baseValue, float chance, float resistanceChance)
        {
            // The attacker term lies between 1 and 2 for non-negative chance, and the resistance
            // term lies between 0 and 1. Example: base 0.2, chance 250 and resistance 0 give 0.2 *
            // 1.5 = 0.3.
            float result = baseValue * (1 + chance / (chance + 250))
                * (1 - resistanceChance / (resistanceChance + 250));
            if (NS_SkillSys.SkillSys.SkillDebugCheck(NS_SkillSys.EnumDebugLogType.AttrCalculator) && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                StringBuilder sb = StringBuilderCache.Acquire(256);
                sb.Append("使用一般的计算公式。");
                sb.Append("\t基础x几率/时间:"); sb.Append(baseValue);
                sb.Append("\tx几率/时间:");      sb.Append(chance);
                sb.Append("\t抗x几率/时间:");    sb.Append(resistanceChance);
                sb.Append("\t结果：");         sb.Append(result);
                Debugger.Log(StringBuilderCache.GetStringAndRelease(sb));
            }
            return result;
        }

        /// <summary>
        /// Time values use exactly the same curves as chance values.
        /// </summary>
        public static float CalcTimeNegative(float baseValue, float resistanceTime)
        {
            return CalcChanceNegative(baseValue, resistanceTime);
        }

        public static float CalcTimeNormal(float baseValue, float time, float resistanceTime)
        {
            return CalcChanceNormal(baseValue, time, resistanceTime);
        }
    }
}
