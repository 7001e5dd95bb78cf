/*
 * Computes a buff's damage-over-time value as the sum of an outer (外功) and an inner (内功) damage
 * term, each built from the attacker's attack, the target's defence and the caster's bonus
 * attributes. CalcValue evaluates CalcCurrValue twice, once with dotEffect[0] and once with
 * dotEffect[1] as the formula parameter, grows the first by the distance from startPos using
 * dotEffect[2], caps it by the second and flips the sign. CalcCurrValue resets and refills the
 * inherited m_valGrp array before it reads attribute totals, and CalcBaseHurt holds the shared
 * formula.
 */
using System;
using cs;
using dataconfig;
using NS_Actor;
using NS_Battle;
using NS_SkillSys;
using UnityEngine;

public class BuffCalc207 : BuffCalcComponet
{
    /// <summary>
    /// Result is (atk^coef / (atk + def) + skillVal + dotVal) * dotCoef*r * (1 + skillCoef*r),
    /// where r is CoefRate. For example, atk 100, def 100, coef 2 and no flat bonuses give 10000 /
    /// 200 = 50, then 50 * dotCoef*r * (1 + skillCoef*r).
    /// </summary>
    double CalcBaseHurt(double casterAtk,double coef, double hitDef, double casterOutAttSkillVal, double casterOutAttDotVal, double casterOutAttDotCoef, double casterOutAttSkillCoef)
    {
        casterOutAttDotCoef *= AttributeCalcSys.AttributeComponet.CoefRate;
        casterOutAttSkillCoef *= AttributeCalcSys.AttributeComponet.CoefRate;

        // The power is computed in float precision, so very large attack values lose digits before
        // being widened back to double.
        double baseHurt = Mathf.Pow((float)casterAtk, (float)coef);
        // Returns 0 only when attack plus defence is exactly zero, which avoids the division
        // below.
        if (casterAtk + hitDef == 0)
            return 0;

        double result = ((baseHurt / (casterAtk + hitDef)) + casterOutAttSkillVal + casterOutAttDotVal) * casterOutAttDotCoef * (1 + casterOutAttSkillCoef);

        return result;
    }

    public override double CalcValue(IActor caster, IActor hit, BuffConfig bc, int buffLevel, Vector3 startPos)
    {
        // k = 0 takes its formula parameter from dotEffect[0].
        double initvalue = CalcCurrValue(caster, hit, bc, buffLevel, 0);

        // The distance is rounded up to a whole unit, so 2.1 counts as 3.
        double dis = Math.Ceiling(UtilTool.Dist(startPos, hit.GetPosition()));

        // Multiplier is 1 + dis * dotEffect[2].paramvalue * CoefRate; for example, dis 3 gives 1 +
        // 3*p*r.
        initvalue *= 1 + dis * bc.dotEffect[2].paramvalue * AttributeCalcSys.AttributeComponet.CoefRate; //公式差值

        // The distance-scaled value is capped by a second evaluation that uses dotEffect[1].
        initvalue = Math.Min(CalcCurrValue(caster, hit, bc, buffLevel, 1),initvalue);

        // Sign is flipped, matching the negated figure that CalcCurrValue passes to
        // FinalBufHurtLog.
        initvalue *= -1;

        return initvalue;
    }

    double CalcCurrValue(IActor caster,IActor hit,BuffConfig bc ,int buffLevel,int k = 0)
    {
        AttributeCalcSys.AttrCalcCtrl attackerAttr = caster.AttributeCalcCtrl;
        AttributeCalcSys.AttrCalcCtrl hitAttr = hit.AttributeCalcCtrl;
        // Bails out with 0 before m_valGrp is touched.
        if(GlobalFormulaCoef.Invalid())
        {
            return 0f;
        }

        //设置公式参数
        for (int i = 0; i < m_valGrp.Length; i++)
        {
            // Every slot is cleared so that a parameter written by an earlier call cannot leak
            // into this one.
            m_valGrp[i] = 0;
        }

        // Only a paramkey below eAttr_Min is written, and it is used directly as the m_valGrp
        // index; any other key leaves the array all zero.
        if ((uint)eAttrDefine.eAttr_Min > bc.dotEffect[k].paramkey)//判断公式参数是否小于属性下限
        {
            uint key = bc.dotEffect[k].paramkey;
            // Base value plus the step bonus for this buff level.
            int multiple = bc.dotEffect[k].paramvalue + StepHelper.Instance.GetStepVal(bc.dotEffect[k].stepid, buffLevel);

            m_valGrp[key] = multiple;
        }

        //外功伤害
        double casterAtk = GetTotleVal(attackerAttr, (uint)eAttrDefine.eAttr_Out_Attack);
        // The exponent is fixed at 2 for both terms, so attack is squared.
        double coef = 2;
        double hitDef = GetTotleVal(hitAttr, (uint)eAttrDefine.eAttr_Out_Defence);
        double casterOutAttSkillVal= GetTotleVal(attackerAttr, (uint)eAttrDefine.eAttr_Out_AttSkillVal);

        double casterOutAttDotCoef = GetTotleVal(attackerAttr, (uint)eAttrDefine.eAttr_OutAttDotCoef);
        // A zero outer dot coefficient defaults to 1000. The inner coefficient at the matching
        // step below has no such default, so a zero inner coefficient makes the inner term zero.
        if(casterOutAttDotCoef ==0)
            casterOutAttDotCoef = 1000;

        double casterOutAttDotVal = GetTotleVal(attackerAttr, (uint)eAttrDefine.eAttr_OutAttDotVal);
        double casterOutAttSkillCoef = GetTotleVal(attackerAttr, (uint)eAttrDefine.eAttr_Out_AttSkillCoef);

        double outHurt = CalcBaseHurt(casterAtk,coef,hitDef, casterOutAttSkillVal, casterOutAttDotVal, casterOutAttDotCoef, casterOutAttSkillCoef);

        AttributeCalcSys.DebugCalcCompoent.OutBufHurtLog("外功",casterAtk,coef, hitDef, casterOutAttSkillVal, casterOutAttDotVal, casterOutAttDotCoef, casterOutAttSkillCoef,outHurt);

        //内功伤害
        casterAtk = GetTotleVal(attackerAttr, (uint)eAttrDefine.eAttr_In_Attack);
        hitDef = GetTotleVal(hitAttr, (uint)eAttrDefine.eAttr_In_Defence);
        casterOutAttSkillVal = GetTotleVal(attackerAttr, (uint)eAttrDefine.eAttr_In_AttSkillVal);

        casterOutAttDotCoef = GetTotleVal(attackerAttr, (uint)eAttrDefine.eAttr_InAttDotCoef);
        casterOutAttDotVal = GetTotleVal(attackerAttr, (uint)eAttrDefine.eAttr_InAttDotVal);
        casterOutAttSkillCoef = GetTotleVal(attackerAttr, (uint)eAttrDefine.eAttr_In_AttSkillCoef);

        // The inner term reuses the outer variables and is added to the running total.
        outHurt += CalcBaseHurt(casterAtk,coef, hitDef, casterOutAttSkillVal, casterOutAttDotVal, casterOutAttDotCoef, casterOutAttSkillCoef);

        AttributeCalcSys.DebugCalcCompoent.OutBufHurtLog("内功",casterAtk,coef, hitDef, casterOutAttSkillVal, casterOutAttDotVal, casterOutAttDotCoef, casterOutAttSkillCoef, outHurt);

        AttributeCalcSys.DebugCalcCompoent.FinalBufHurtLog(outHurt * -1);
        return outHurt;
    }
}
