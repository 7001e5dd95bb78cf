/*
 * Computes a flat amount from a skill's config parameters, without hit, crit or block rolls, and
 * returns it as a positive sum. Each paramList entry adds nParam plus the step value for nStepID
 * at CompLevel: as a flat amount for ENUM_OUT_ATT, or as 1/10000 shares of the target's current or
 * maximum HP. Other keys add nothing.
 */
using dataconfig;
using NS_Actor;
using NS_SkillSys;
using System.Collections.Generic;
using Utility;
using NS_Battle;
using cs;

namespace AttributeCalcSys
{
    public class Calc213Component : CalcComponent
    {
        public override double CalcValue(IActor oriCaster, AttrCalcCtrl casterAcc, AttrCalcCtrl hitAcc, SkillInfo sInfo, CalcDamageStruct calcStruct, SkillPerfConfig sc, int skilllevel, ref List<int> nHurtType, ref double equipHurtBati)
        {
            #region 天赋 - 追击加成(套装特殊属性)
            equipHurtBati += casterAcc.GetTotleVal((uint)EnumPlayerExtraAttr.ENUM_EQUIP_SUIT_ATTACK_ADD_RATE);
            #endregion

            double fHurt = 0;
            int p1 = 0;
            if (SPConfig.paramList.Count > 0)
            {
                int i = 0;
                while (i < SPConfig.paramList.Count)
                {
                    p1 = GetStep((uint)sc.paramList[i].nStepID, (int)CompLevel);
                    switch (sc.paramList[i].nKey)
                    {
                        case (uint)EnumPlayerExtraAttr.ENUM_OUT_ATT:
                            fHurt += sc.paramList[i].nParam + p1;
                            break;
                        case (uint)EnumPlayerExtraAttr.ENUM_CUR_HP:
                            long curHp = hitAcc.GetActor().GetActorData().Hp;
                            // Current HP of 20000 with a parameter of 500 and a step of 0 adds
                            // 20000 * 500 * 0.0001 = 1000. The target actor and its data must
                            // exist whenever an HP key is configured.
                            fHurt += curHp * (sc.paramList[i].nParam + p1) * 0.0001;
                            break;
                        case (uint)EnumPlayerExtraAttr.ENUM_MAX_HP:
                            long maxHp = hitAcc.GetActor().GetActorData().MaxHp;
                            fHurt += maxHp * (sc.paramList[i].nParam + p1) * 0.0001;
                            break;
                    }
                    i++;
                }
            }

            return fHurt;
        }
    }
}
