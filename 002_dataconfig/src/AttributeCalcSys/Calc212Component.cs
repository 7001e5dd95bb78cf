/*
 * A calculation component whose CalcValue ignores all its arguments and returns 0, leaving
 * nHurtType and equipHurtBati unchanged.
 */
using dataconfig;
using NS_Actor;
using NS_SkillSys;
using System.Collections.Generic;

namespace AttributeCalcSys
{
    public class Calc212Component : CalcComponent
    {
        public override double CalcValue(IActor oriCaster, AttrCalcCtrl casterAcc, AttrCalcCtrl hitAcc, SkillInfo sInfo
            , CalcDamageStruct calcStruct, SkillPerfConfig sc, int skilllevel, ref List<int> nHurtType, ref double equipHurtBati)
        {

            return 0;
        }
    }
}
