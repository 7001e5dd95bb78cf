/*
 * Calc216Componet leaves the 211 value unchanged. After that calculation, it walks the
 * skill-performance parameters and, for each entry keyed PERF_ADD_HP_REAL, calls caster.Damage
 * with a value built from the parameter and level. An invalid config skips the walk.
 */
using dataconfig;
using LuaInterface;
using NS_Actor;

namespace AttributeCalcSys
{
    public class Calc216Componet : CalcComponent
    {
        public override void CalcBefore211(IActor caster, IActor hit)
        {
            base.CalcBefore211(caster, hit);
        }

        public override double CalcAter211(double val, IActor caster, IActor hit)
        {
            var sc = SPConfig;
            if (sc.Invalid())
            {
                return val;
            }
            int stepVal = 0;
            for (int i = 0; i < sc.paramList.Count; i++)
            {
                stepVal = GetStep((uint)sc.paramList[i].nStepID, (int)CompLevel);
                // Example: nParam 100 plus a step of 20 at the current CompLevel gives vt 120,
                // which is cast to long for Damage.
                double vt = sc.paramList[i].nParam + stepVal;
                uint vkey = sc.paramList[i].nKey;
                if (vkey == (uint)eSkillAttrKey.PERF_ADD_HP_REAL)
                {
                    caster.Damage((int)eValueSource.SkillParam, (long)vt, caster, 0, true, true, null, false);
                }
              
            }
         
            return val;
        }
    }
}
