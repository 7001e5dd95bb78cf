/*
 * Adds every performance ID of each buff currently on the caster to Owner's calculation center as
 * enemy-target components, all at the level of sInfo. A null or empty buff ID list adds nothing,
 * and order is not used.
 */
using NS_SkillSys;
using NS_Actor;

namespace AttributeCalcSys
{
    public class Buff2Calc : Perf2CalcBase
    {
        public override void Get(IActor caster, SkillInfo sInfo, int order)
        {
            //获取施法者的buff列表
            //遍历buff
            //  通过buffID获得Log性能ID列表
            //  转化为计算组件
            var lstBuffID = caster.BuffCtrl.GetBuffInfoList().buffIdList;
            if (lstBuffID != null && lstBuffID.Count > 0)
            {
                int skillLvl = sInfo.GetSkillLevel();
                for (int i = 0; i < lstBuffID.Count; ++i)
                {
                    var lstPerfID = caster.BuffCtrl.GetSkillPrefIDList(lstBuffID[i]);
                    for (int pi = 0; pi < lstPerfID.Count; ++pi)
                    {
                        Owner.AddCalcComponet(skillLvl, lstPerfID[pi], EnumCalcTargetType.eEnemy);
                    }
                }
            }
        }
    }
}
