/*
 * Static logging helpers for the damage and healing formulas. Each method takes the intermediate
 * values of one calculation step, joins them with Chinese labels into a single line and writes it
 * through Debugger.Log. Every method first asks SkillSys whether the Lua-print debug switch is on,
 * so callers can invoke them unconditionally. A second check skips the write on release builds, as
 * read from the build manifest. No state is held, and JointValueToString is the shared formatter
 * for list arguments.
 */
using System.Collections.Generic;
using LuaInterface;
using StringBuilder = System.Text.StringBuilder;

namespace AttributeCalcSys
{
    /// <summary>
    /// 作为AttributeComponet的StaticMehod，目的为解藕SkillSys相关调用
    /// </summary>
    public class DebugCalcCompoent
    {
        /// <summary>
        /// Reads the SkillSys debug flag for eSTT_LuaPrint on every call and caches nothing, so
        /// toggling the flag takes effect on the next log call. Each public logger checks this
        /// before building its string, so no string work is done while logging is off.
        /// </summary>
        private static bool IsDebug()
        {
            return NS_SkillSys.SkillSys.SkillDebugCheck((int)NS_SkillSys.Debug_Type.eSTT_LuaPrint);
        }

        /// <summary>
        /// Logs the hit-rate inputs from both sides and the resulting final hit rate. The doubles
        /// are concatenated with their default ToString form, so no rounding is applied here.
        /// </summary>
        public static  void HitRateLog(double selfHitRate, double otherHitDodge, double selfSkillHitRate,  double otherSkillDodge,double finalValue)
        {
            if (!IsDebug())
                return;

            string logStr = "";

            logStr += " (攻击方)命中：" + selfHitRate;

            logStr += " (受击方)闪避:" + otherHitDodge;

            logStr += " (攻击方)命中技能修正值：" + selfSkillHitRate;

            logStr += " (受击方)闪避技能修正值：" + otherSkillDodge;

            logStr += " (攻击方)命中率最终值：" + finalValue;
            // Even with debug on, nothing is written in a release build. The string is already
            // built by this point, so this check only suppresses the output.
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        
        }

        /// <summary>
        /// critIndex says which of the several crit kinds the line belongs to and is formatted as
        /// an ordinal prefix. For example, critIndex 2 yields a line starting 第2种暴击.
        /// </summary>
        public static void CritRateLog(int critIndex, double selfCritRate, double selfCritCorrectValue, double otherCritDefance, double otherCritDefanceCorrectValue, double critRate)
        {
            if (!IsDebug())
                return;
            string logStr = string.Format("第{0}种暴击", critIndex);

            logStr += " (攻击方)暴率：" + selfCritRate;

            logStr += " (攻击方)暴率最终修正值：" + selfCritCorrectValue;

            logStr += " (受击方)抗暴:" + otherCritDefance;

            logStr += " (受击方)抗暴最终修正值：" + otherCritDefanceCorrectValue;

            logStr += " (攻击方)暴击几率：" + critRate;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// Formats each value with the fixed-point specifier "f" plus decimalNum, joined by commas.
        /// For example, {1, 0.5} with the default 2 gives "1.00,0.50". An empty list returns an
        /// empty string without touching the builder cache. A null list throws on Count.
        /// </summary>
        static public string JointValueToString(List<double> valueList, int decimalNum = 2)
        {
            var str = "";
            if (valueList.Count > 0)
            {
                // The builder comes from a shared cache, and this Acquire is paired with
                // GetStringAndRelease below, which both produces the result and hands the builder
                // back.
                var stringbuilder = StringBuilderCache.Acquire(256);
                for (var index = 0; index < valueList.Count; index++)
                {
                    stringbuilder.Append(valueList[index].ToString("f" + decimalNum));
                    // Skips the separator after the final element, so the output has no trailing
                    // comma.
                    if (index != valueList.Count - 1)
                        stringbuilder.Append(",");
                }

                str = StringBuilderCache.GetStringAndRelease(stringbuilder);
            }
            return str;
        }

        /// <summary>
        /// Logs the hurt type that is reused when a skill supports crits on several hits and the
        /// first hit's type is kept.
        /// </summary>
        public static void SkipMutilCritLog(int hurtType)
        {
            if (!IsDebug())
                return;
            string logStr = "该技能支持多段暴击，使用第一次伤害的伤害类型：" + hurtType;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// First of the three crit-type logs: per-kind crit rates and weights as comma-joined
        /// lists, plus the non-crit and total weights. The list fields go through
        /// JointValueToString and show two decimals, while the scalar weights use default
        /// formatting.
        /// </summary>
        public static void MutilCritLog1(List<double> critRateList, List<double> critWeightList, double notCritWeight,  double allWeight)
        {
            if (!IsDebug())
                return;
            string logStr = "暴击类型确定日志第一步：\n";

            logStr += "暴击率:" + JointValueToString(critRateList);

            logStr += "\n暴击权重:" + JointValueToString(critWeightList);

            logStr += "\n不暴权重:" + notCritWeight;

            logStr += "\n总权重:" + allWeight + "\n";
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// Second step: the highest-guarantee, guarantee, priority, valid, allotted and final
        /// weight lists side by side. Each list is printed independently, so nothing here checks
        /// that they share a length or that index i means the same crit kind in each. The caller
        /// must keep them aligned for the line to be readable.
        /// </summary>
        public static void MutilCritLog2(List<double> critHighWeightList, List<double> critSecurityWeightList, List<double> critProirityWeightList, double allCanAllotWeight, List<double> critValidWeightList, List<double> critAllotWeightList, List<double> critWeightList)
        {
            if (!IsDebug())
                return;
            string logStr = "暴击类型确定日志第二步：\n";

            logStr += "暴击最高保障权重(前后台表):" + JointValueToString(critHighWeightList);

            logStr += "\n暴击保障权重:" + JointValueToString(critSecurityWeightList);

            logStr += "\n暴击优先权重:" + JointValueToString(critProirityWeightList);

            logStr += "\n暴击可分配权重总和:" + allCanAllotWeight;

            logStr += "\n暴击有效权重:" + JointValueToString(critValidWeightList);

            logStr += "\n暴击最终分配权重:" + JointValueToString(critAllotWeightList);

            logStr += "\n暴击最终权重:" + JointValueToString(critWeightList) +"\n";
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
	            {
	                Debugger.Log(logStr);
	            }
	        }

        /// <summary>
        /// Third step: the final weight intervals, the non-crit weight, the random draw and the
        /// chosen hurt type. This method only prints resultCirt as passed and does not recompute it
        /// from the other values.
        /// </summary>
        public static void MutilCritLog3(List<double> areaList, double notCritWeight, double critWeightRandom, int resultCirt)
        {
            if (!IsDebug())
                return;
            string logStr = "暴击类型确定日志第三步：\n";

            logStr += "暴击最终权重区间:" + JointValueToString(areaList);

            logStr += "\n不暴最终权重:" + notCritWeight;

            logStr += "\n随机数:" + critWeightRandom;

            logStr += "\n最终伤害类型:" + resultCirt +"\n";
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// Uses the same critIndex prefix as CritRateLog, so the rate line and the multiplier line
        /// for one crit kind can be paired in the output.
        /// </summary>
        public static void CritHPbeilvLog(int critIndex, double selfCritHPRate, double otherCritHPRateDefance, double otherCritHPRateReduce, double finalValue)
        {
            if (!IsDebug())
                return;
            string logStr = string.Format("第{0}种暴击", critIndex);

            logStr += " (攻击方)暴伤:" + selfCritHPRate;

            logStr += " (受击方)抗暴伤:" + otherCritHPRateDefance;

            logStr += " (受击方)暴伤倍率减免:" + otherCritHPRateReduce;

            logStr += " (攻击方)最终暴击伤害倍率:" + finalValue;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// Attacker puncture and its skill correction are set against the defender's block and its
        /// correction, ending with the final block value the caller computed.
        /// </summary>
        public static void BlockRateLog(double selfPuncture, double selfSkillPuncture, double otherBlockRate, double otherSkillBlock, double finalValue)
        {
            if (!IsDebug())
                return;

            string logStr = "";

            logStr += " (攻击方)穿刺：" + selfPuncture;

            logStr += " (攻击方)穿刺技能修正值：" + selfSkillPuncture;

            logStr += " (受击方)格挡:" + otherBlockRate;

            logStr += " (受击方)格挡技能修正值：" + otherSkillBlock;

            logStr += " (受击方)最终格挡值：" + finalValue;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// Shows the base block reduction, the attacker's block ignore and the defender's block
        /// reduction next to the resulting reduction ratio. All four are caller-supplied.
        /// </summary>
        public static void BlockDamageRateLog(double baseBlockReduceValue, double selfBlockIgnore, double otherBlockReduce, double finalValue)
        {
            if (!IsDebug())
                return;

            string logStr = "";

            logStr += " 基础格挡减伤值：" + baseBlockReduceValue;

            logStr += " (攻击方)格挡忽略：" + selfBlockIgnore;

            logStr += " (受击方)格挡减免：" + otherBlockReduce;

            logStr += " (受击方)最终格挡减伤比例：" + finalValue;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// The ten arguments are printed in parameter order. InnerAttHurtLog takes the identical
        /// signature and differs only in its internal-attack labels, so the caller's choice between
        /// the two decides how the same numbers are labelled.
        /// </summary>
        public static void  OutAttHurtLog(double casterOutAtt, double hitAtkDef, double hitDef, double skillCorrectCoef, double attackDamping, double skillCorrectVal, double atkBrokeDefence,double atkDefencePenetrateRate, double atkLevel, double outVal)
        {
            if (!IsDebug())
                return;

            string logStr = "";

            logStr += " (攻击方)外功攻击力：" + casterOutAtt;

            logStr += " (受击方)攻击抵抗:" + hitAtkDef;

            logStr += " (受击方)外防:" + hitDef;

            logStr += " 外功技能修正系数：" + skillCorrectCoef;

            logStr += " 普攻伤害衰减系数：" + attackDamping;

            logStr += " 外功技能修正值:" + skillCorrectVal;

            logStr += " (攻击方)破防:" + atkBrokeDefence;

            logStr += " (攻击方)防御穿透比例：" + atkDefencePenetrateRate;

            logStr += " (攻击方)等级:" + atkLevel;

            logStr += " 外攻伤害值：" + outVal;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// Mirror of OutAttHurtLog with internal-attack labels. The first parameter keeps the name
        /// casterOutAtt but is printed as the internal attack power.
        /// </summary>
        public static void InnerAttHurtLog(double casterOutAtt, double hitAtkDef, double hitDef, double skillCorrectCoef, double attackDamping, double skillCorrectVal, double atkBrokeDefence,double atkDefencePenetrateRate, double atkLevel, double outVal)
        {
            if (!IsDebug())
                return;

            string logStr = "";

            logStr += " (攻击方)内功攻击力：" + casterOutAtt;

            logStr += " (受击方)攻击抵抗:" + hitAtkDef;

            logStr += " (受击方)内防:" + hitDef;

            logStr += " 内功技能修正系数：" + skillCorrectCoef;

            logStr += " 普攻伤害衰减系数：" + attackDamping;

            logStr += " 内功技能修正值:" + skillCorrectVal;

            logStr += " (攻击方)破防:" + atkBrokeDefence;

            logStr += " (攻击方)防御穿透比例：" + atkDefencePenetrateRate;

            logStr += " (攻击方)等级:" + atkLevel;

            logStr += " 内攻伤害值：" + outVal;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// name opens the line and is spliced into each label, so one method serves every element
        /// type. The attacker's attack, the defender's resistance, the skill coefficient,
        /// amplification and reduction are printed before the total attribute damage.
        /// </summary>
        public static void AttrHurtLog(string name, double casterOutAtt, double defence, double skillCorrectCoef, double atkAttrHurtEnlarge, double atkAttrHurtReduce, double outVal)
        {
            if (!IsDebug())
                return;

            string logStr = name;

            logStr += " (攻击方)"+ name+"攻：" + casterOutAtt;

            logStr += " (受击方)"+ name+"抗：" + defence;

            logStr += " (攻击方)"+name+"系技能修正系数：" + skillCorrectCoef;

            logStr += " (攻击力)"+name+"系伤害放大：" + atkAttrHurtEnlarge;

            logStr += " (受击方)"+name+"系伤害减免：" + atkAttrHurtReduce;

            logStr += " 属性总攻伤害值：" + outVal;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// Three fields only: attacker holy attack, defender holy defence and the resulting holy
        /// damage.
        /// </summary>
        public static void HolyHurtLog(double atkHolyAttack, double defHolyDefence, double outVal)
        {
            if (!IsDebug())
                return;

            string logStr = "";

            logStr += " (攻击方)神圣攻击" + atkHolyAttack;

            logStr += " (受击方)神圣防御" + defHolyDefence;

            logStr += " 神圣伤害值：" + outVal;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// Summarises the four damage components and the block and crit multipliers with the
        /// resulting base damage. It prints the values only and does not show or check how they
        /// combine.
        /// </summary>
        public static void FinalBaseHurtLog(double outAttack, double innerAttack, double attrAttack, double holyAttack, double blockDamageRate, double critDamageRate, double finalBaseDamage)
        {
            if (!IsDebug())
                return;

            string logStr = "";

            logStr += " 外攻伤害值：" + outAttack;

            logStr += " 内攻伤害值：" + innerAttack;

            logStr += " 属性总攻伤害值：" + attrAttack;

            logStr += " 神圣伤害值：" + holyAttack;

            logStr += " 格挡减伤比例" + blockDamageRate;

            logStr += " 暴击伤害倍例："+ critDamageRate;

            logStr += " 格挡和暴击后基准伤害："+ finalBaseDamage;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// finalVal comes before PVE in the signature but is printed after it, so the line ends
        /// with the PVE coefficient and then the final PVE damage.
        /// </summary>
        public static void FinalHurtLog(double basicVal, double attckFinalHurtCoef, double finalHurtDefCoefD, double finalDefencerHurtVoidCorrection, double finalVal,double PVE)
        {
            if (!IsDebug())
                return;

            string logStr = "";

            logStr += " 总伤害：" + basicVal;

            logStr += "（攻击方）最终伤害修正系数：" +attckFinalHurtCoef;

            logStr += "【受击方】最终伤害抵消系数："+ finalHurtDefCoefD;

            logStr += " (受击方)最终受击方免伤修正系数："+ finalDefencerHurtVoidCorrection;

            logStr += " PVE伤害系数："+ PVE;

            logStr += " PVE最终伤害："+ finalVal;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// With thirteen values, this method uses a cached StringBuilder with an initial capacity
        /// of 256 and typed Append calls instead of repeated string concatenation. Each label
        /// precedes its value, and the attacker and defender fields are interleaved in the order
        /// the caller's PVP formula lists them.
        /// </summary>
        public static void FinalPVPHurtLog(double basicVal, int attckHonorLv, int defencerHonorLv,double pvpAttckFinalHurtCoefA, double attckFinalHurtCoef, double finalHurtDefCoefD,double pvpfinalDefencerHurtVoidCorrectionD, double finalDefencerHurtVoidCorrection, double maxHpD,double curHpD, double changePvpMaxHpPercentA, double changePvpCurHpPercentA, double finalVal)
        {
            if (!IsDebug())
                return;

            var stringbuilder = StringBuilderCache.Acquire(256);

            stringbuilder.Append(" 【攻击方】总伤害：");

            stringbuilder.Append(basicVal);

            stringbuilder.Append(" 【攻击方】头衔等级：");

            stringbuilder.Append(attckHonorLv);

            stringbuilder.Append(" 【受击方】头衔等级：");

            stringbuilder.Append(defencerHonorLv);

            stringbuilder.Append(" 【攻击方】PVP最终伤害修正系数：");

            stringbuilder.Append(pvpAttckFinalHurtCoefA);

            stringbuilder.Append(" 【攻击方】最终伤害修正系数：");

            stringbuilder.Append(attckFinalHurtCoef);

            stringbuilder.Append(" 【受击方】最终伤害抵消系数：");

            stringbuilder.Append(finalHurtDefCoefD);

            stringbuilder.Append(" 【受击方】PVP最终受击方免伤修正系数：");

            stringbuilder.Append(pvpfinalDefencerHurtVoidCorrectionD);

            stringbuilder.Append(" 【受击方】最终受击方免伤修正系数：");

            stringbuilder.Append(finalDefencerHurtVoidCorrection);

            stringbuilder.Append(" 【受击方】生命上限:");

            stringbuilder.Append(maxHpD);

            stringbuilder.Append(" 【受击方】当前生命:");

            stringbuilder.Append(curHpD);

            stringbuilder.Append(" 【攻击方】PVP按照生命上限的百分比来改变:");

            stringbuilder.Append(changePvpMaxHpPercentA);

            stringbuilder.Append(" 【攻击方】PVP按照当前生命的百分比来改变:");

            stringbuilder.Append(changePvpCurHpPercentA);

            stringbuilder.Append(" PVP最终伤害：");

            stringbuilder.Append(finalVal);
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    // GetStringAndRelease both produces the text and returns the builder to the
                    // cache.
                    Debugger.Log(StringBuilderCache.GetStringAndRelease(stringbuilder));
                }
            }

            /// <summary>
            /// Logs the final damage together with the two HP-based damage increase coefficients,
            /// labelled X and Y.
            /// </summary>
            public static void FinalHurtLog2(double finalVal, double value1, double value2)
            {
                if (!IsDebug())
                    return;

                string logStr = "";

                logStr += " 最终伤害：" + finalVal;

                logStr += " 生命增伤系数X："+ value1;

                logStr += " 生命增伤系数Y："+ value2;
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.Log(logStr);
                }
            }

            /// <summary>
            /// config is read at indexes 0, 1 and 2, so it must hold at least three entries. The
            /// first and third are multiplied by AttributeComponet.CoefRate before printing, and
            /// the second is printed raw as the unit limit.
            /// </summary>
            public static void SkillHitCountLog(dataconfig.UInt32Array config, int hitCount, float finalRatio)
            {
                if (!IsDebug())
                    return;

                string logStr = "技能命中个数伤害浮动系数: " + finalRatio;

                logStr += " 最小伤害比例：" + config[0] * AttributeComponet.CoefRate;

                logStr += " 最多人数限制：" + config[1];

                logStr += " 步长：" + config[2] * AttributeComponet.CoefRate;

                logStr += " 命中单位个数：" + hitCount;
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        Debugger.Log(logStr);
                    }
                }

            /// <summary>
            /// Called by the Calc214 and Calc215 components with the same non-negative amount they
            /// pass to caster.Damage.
            /// </summary>
            public static void HPRecoverLog(double val)
            {
                if (!IsDebug())
                    return;

                string logStr = "恢复血：";
                logStr += val;
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.Log(logStr);
                }
            }

            /// <summary>
            /// typeStr is spliced into each label, as name is in AttrHurtLog, so one method covers
            /// every attack family for damage over time. The formula coefficient and the damage
            /// result carry fixed labels.
            /// </summary>
            public static void OutBufHurtLog(string typeStr, double casterAtk, double coef, double hitDef, double casterAttSkillVal, double  casterAttDotVal, double casterAttDotCoef, double casterAttSkillCoef, double ret)
            {
                if (!IsDebug())
                    return;

                string logStr = "";

                logStr += " (攻击方)" + typeStr + "攻击力：" + casterAtk;

                logStr += " 公式修正系数：" + coef;

                logStr += " (受击方)"+ typeStr+"防御力:" + hitDef;

                logStr += " (攻击方)"+typeStr+"技能修正值:" + casterAttSkillVal;

                logStr += " (攻击方)"+typeStr+"dot修正值：" + casterAttDotVal;

                logStr += " (攻击方)"+ typeStr+"dot修正系数："+ casterAttDotCoef;

                logStr += " (攻击方)"+ typeStr+"技能修正系数："+ casterAttSkillCoef;

                logStr += " 伤害：" + ret;
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.Log(logStr);
                }
        }

            /// <summary>
            /// Writes only the total buff damage, as a single field.
            /// </summary>
            public static void FinalBufHurtLog(double finalHurt)
            {
                if (!IsDebug())
                    return;

            string logStr = "";

            logStr += " 总伤害：" + finalHurt;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// name opens the line and appears in the all-resist conversion label. The remaining
        /// labels, including the resistance label, are fixed text.
        /// </summary>
        public static void AttrBufHurtLog(string name, double casterAtk, double attr_hurt_correction, double hitDef,double casterIgnoreAllDef, double allDef2AttrFight,double casterDotVal, double casterDotCoef, double rst)
        {
            if (!IsDebug())
                return;

            string logStr = name;

            logStr += " 攻击力：" + casterAtk;

            logStr += " 属性伤害修正系数：" + attr_hurt_correction;

            logStr += " （受击方）火抗：" + hitDef;

            logStr += " 忽略全抗：" + casterIgnoreAllDef;

            logStr += " 全抗转"+ name +"抗：" + allDef2AttrFight;

            logStr += " dot修正值：" + casterDotVal;

            logStr += " dot修正系数（系）：" + casterDotCoef;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

            /// <summary>
            /// Prints a correction value and rate next to the damage or heal amount before and
            /// after. newDamge is printed as passed and not derived from the other arguments here.
            /// </summary>
            public static void AttrFinalHPCorrectLog(double correctValue, double correctRate, double oldDamge, double newDamge)
            {
            if (!IsDebug())
                return;

            string logStr = "伤害/加血 增减益效果修正";

            logStr += " 修正值：" + correctValue;

            logStr += " 修正率：" + correctRate;

            logStr += " 原值：" + oldDamge;

            logStr += " 新值：" + newDamge;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// Same four-field layout as AttrFinalHPCorrectLog, labelled as the extra damage based on
        /// the target's lost HP.
        /// </summary>
        public static void AddHurtByHpLog(double correctValue, double correctRate, double oldDamge, double newDamge)
        {
            if (!IsDebug())
                return;

            string logStr = "附加目标已损生命值的额外伤害：";

            logStr += " 修正值：" + correctValue;

            logStr += " 修正率：" + correctRate;

            logStr += " 原值：" + oldDamge;

            logStr += " 新值：" + newDamge;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// The reduce-or-not field is computed here as curDir == tarDir and printed as True or
        /// False. For example, curDir 2 with tarDir 2 prints True. The direction codes follow the
        /// legend in the prefix: 0 invalid, 1 front, 2 back, 3 left, 4 right.
        /// </summary>
        public static void ShieldLog(int curDir, int tarDir, float reduceRate, double damageValue)
        {
            if (!IsDebug())
                return;

            string logStr = "(受击方)方位减伤(0:无效、1:前、2:后、3:左、4:右):";

            logStr += " 当前方位:" + curDir;

            logStr += " 目标方位:" + tarDir;

            logStr += " 减伤比例:" + reduceRate;

            logStr += " 是否减伤:" + (curDir == tarDir);

            logStr += " 减伤后伤害值:" + damageValue;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// Logs the share ratio taken from the defender and the damage that remains after sharing.
        /// </summary>
        public static void ShareLog(float reduceRate, double damageValue)
        {
            if (!IsDebug())
                return;

            string logStr = "(受击方)被分担伤害:";

            logStr += " 被分担比例:" + reduceRate;

            logStr += " 分担后伤害值:" + damageValue;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// Prints damage before and after the HP lock as passed by the caller.
        /// </summary>
        public static void LockDamageLog(double oldDamge, double newDamge)
        {
            if (!IsDebug())
                return;

            string logStr = "锁血：";

            logStr += " 锁血前伤害：" + oldDamge;

            logStr += " 锁血后伤害：" + newDamge;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }

        /// <summary>
        /// Prints damage before and after the maximum-damage cap as passed by the caller.
        /// </summary>
        public static void RestrictDamageLog(double oldDamge, double newDamge)
        {
            if (!IsDebug())
                return;

            string logStr = "抵挡（限定最大）伤害：";

            logStr += " 限定前伤害：" + oldDamge;

            logStr += " 限定后伤害：" + newDamge;
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.Log(logStr);
            }
        }


    }
}
