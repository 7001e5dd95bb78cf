/*
 * Static checks used by the skill system. They test whether an actor is the hero or owned by the
 * hero, whether its level meets a skill's first upgrade entry, and whether a skill's priority is
 * listed as one that breaks parallel skills.
 */
using LuaInterface;
using System;
using System.Collections.Generic;


using UnityEngine;


using NS_Actor;
using NS_Beast;
using NS_Monster;
using NS_SkillSys;

public class SkillCommon {

    /// <summary>
    /// Beasts count only when flagged as belonging to the hero, and monsters only when
    /// LevelActorMgr says so; null and other actor kinds give false.
    /// </summary>
    public static bool IsHeroRelated(IActor actor)
    {
        if (null != actor)
        {
            if (actor.IsHero)
            {
                return true;
            }
            else if (actor.IsBeast)
            {
                var beast = actor as Beast;
                return null != beast && beast.IsBelongHero;
            }
            else if (actor.IsMonster)
            {
                var monster = actor as IMonster;
                return null != monster && LevelActorMgr.Instance.IsHeroOrBelongHero(monster);
            }
        }
        return false;
    }
    /// <summary>
    /// 主角、宠物是否可以使用技能（首先是等级限制，其他的逻辑是放在内部，在这里使用）
    /// </summary>
    /// <param name="actor"></param>
    /// <returns></returns>
    public static bool IsCanUseSkill(NS_Actor.IActor actor, uint skillId)
    {
        int level = actor.GetActorData().GetIntValue((int)ACTOR_PROPERTY.LEVEL);
       

        List<dataconfig.SkillUpgrade> tmpSkillLevelInfo = Framework.GameKernel.GetDataCenter().GetResBinData().GetSkillupGradeInfos(skillId);
        // Skills without upgrade entries are always usable; otherwise only the first entry's
        // playerLv is checked, e.g. playerLv 10 with level 9 gives false.
        if (tmpSkillLevelInfo == null || tmpSkillLevelInfo.Count < 1 )
        {
            return true;
        }
        return tmpSkillLevelInfo[0].playerLv <= level;
    }

    /// <summary>
    /// 是否要中断并行技能的逻辑
    /// </summary>
    /// <param name="skillInfo"></param>
    /// <returns></returns>
    static public bool ShouldBreakParallerSkill(SkillInfo skillInfo)
    {
        var priorities = ConfigUtils.ParallerSkillPriority;
        var skillInfoPri = skillInfo.GetPriority;
        for (int i = 0; i < priorities.Count; ++i)
        {
            if (skillInfoPri == priorities[i])
            {
                return true;
            }
        }

        return false;
    }
}
