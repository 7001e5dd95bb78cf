/*
 * Two skill-effect components run after the hit calculation. Each walks the current skill config's
 * parameter list. For every entry whose key matches its effect, it passes an amount to
 * caster.Damage, with the caster as the source, and logs that amount as HP recovery. Calc214
 * scales the amount by the incoming value as a percentage, while Calc215 uses a flat amount. Both
 * return val unchanged.
 */
using dataconfig;
using NS_Actor;
using LuaInterface;

namespace AttributeCalcSys
{
    public class Calc214Componet : CalcComponent
    {
        /// <summary>
        /// 执行回溯吸血
        /// </summary>       
        public override double CalcAter211(double val, IActor caster, IActor hit)
        {
	        SkillPerfConfig spc = SPConfig;
            // An invalid config skips all entries and hands val back untouched.
            if (spc.Invalid())
                return val;
            int step = 0;
            for (int i = 0; i < spc.paramList.Count; i++)
            {
                spc = SPConfig;
                step = GetStep((uint)spc.paramList[i].nStepID, (int)CompLevel);
                spc = SPConfig;
                // Percent of val: nParam 20, step 5 and val 1000 give (20+5)*0.01*1000 = 250. A
                // negative result is flipped to positive before use.
                double damage = (spc.paramList[i].nParam + step) * 0.01 * val;
                if (damage < 0)
                    damage *= -1;
                spc = SPConfig;
                    if (spc.paramList[i].nKey == (uint)enSpecialEffect.ESE_BACKECHO_BLOOD)
                    {
                        caster.Damage((int)enATTR_CHG_REASON.AT_SKILL, (long)damage, caster);
		                DebugCalcCompoent.HPRecoverLog(damage);
                    }
            }
            return val;
        }
    }
    public class Calc215Componet : CalcComponent
    {
        /// <summary>
        /// 吸血
        /// </summary>       
        public override double CalcAter211(double val, IActor caster, IActor hit)
        {
	       SkillPerfConfig spc = SPConfig;
	       if (spc.Invalid())
	           return val;
	       int step = 0;
	       for (int i = 0; i < spc.paramList.Count; i++)
	       {
		    spc = SPConfig;
	        step = GetStep((uint)spc.paramList[i].nStepID, (int)CompLevel);
	    	spc = SPConfig;
	        // A flat amount, not scaled by val: nParam 30 and step -50 give -20, which becomes 20
	        // below.
	        double damage = spc.paramList[i].nParam + step;
	        if (damage < 0)
	            damage *= -1;
	        spc = SPConfig;
	            if (spc.paramList[i].nKey == (uint)enSpecialEffect.ESE_BACK4M_BLOOD)
	            {
	               caster.Damage((int)enATTR_CHG_REASON.AT_SKILL, (long)damage, caster);
		       DebugCalcCompoent.HPRecoverLog(damage);
	            }
	        }
	       return val;
	    }
	}
}
