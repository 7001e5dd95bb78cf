/*
 * Shortens the cooldowns of the listed skills on every target. params2 holds skill IDs, params3
 * holds flat reductions in milliseconds at matching indexes, and params1[0] adds an optional
 * ten-thousandths share of each skill's CD. For heroes, and for beasts that LevelActorMgr says
 * belong to the hero, the reduction is also pushed to the input controller or the skill, and the
 * per-skill amounts are sent to Lua.
 */
using System.Collections.Generic;
using NS_Actor;
using NS_SkillSys;

public class BuffTAReduceCD : BuffTriggeredAction
{
    public BuffTAReduceCD()
    {
        m_type = BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_REDUCE_CD;
    }

    protected override void OnTriggerStart_Impl(List<IActor> targetList)
    {
        //参数1 
        // 可扩展为 万份比 + 数值 10000 + 数值
        int customReduceVal = 0;
        if (m_params1.Count > 0)
        {
            customReduceVal = m_params1[0];
        }
        for (int i = 0; i < targetList.Count; i++)
        {
            bool isShowInfoSkill = false;
            // 减cd 对于UI上的技能显示影响
            if (targetList[i].IsHero)
            {
                isShowInfoSkill = true;
            }
            else if (targetList[i].IsBeast && LevelActorMgr.Instance.IsBelongHero(targetList[i]))
            {
                isShowInfoSkill = true;
            }
            // Maps skill ID to seconds removed for this target only, so each notification carries
            // only one target's skills.
            Dictionary<int, float> infoSkillResetCD = new Dictionary<int, float>();
            for (int j = 0; j < m_params2.Count; j++)
            {
                int skillID = m_params2[j];
                // Skills the target does not have are skipped.
                SkillInfo skill = targetList[i].skillCtrl.GetSkillInCtrlByID((uint) skillID, false);
                if(skill == null)
                    continue;

                // params3 is read at j, so it needs at least as many entries as params2.
                float reduceTime = m_params3[j]/1000f;

                if (customReduceVal > 0)
                {
                    // Example: params3[j] = 2000 and customReduceVal 1500 with a 10 s CD give 2 +
                    // 1.5 = 3.5 s.
                    reduceTime += skill.GetCD()*customReduceVal/10000f;
                }

                // ResetCDTime is lowered for every found skill, whether or not it is shown; the UI
                // calls below come on top of this.
                skill.ResetCDTime -= reduceTime;
                
                if (isShowInfoSkill)
                {
                    SkillInputCtrl inputCtrl = targetList[i].skillCtrl as SkillInputCtrl;
                    
                    if (inputCtrl != null)
                    {
                        // Only skills that sit in an input slot (index not -1) are forwarded and
                        // reported.
                        int skillIndex = inputCtrl.CheckSkillIndexByID(skillID);
                        if (skillIndex != -1)
                        {
                            inputCtrl.ReduceCommonSkillCD((uint)skillID, reduceTime);
                            // Dictionary.Add throws if the same shown skill ID appears twice in
                            // params2.
                            infoSkillResetCD.Add(skillID,reduceTime);
                        }
                    }
                    else if (LevelActorMgr.Instance.IsBelongHero(targetList[i]))
                    {
                        SkillInfo skillInfo = targetList[i].skillCtrl.GetSkillInCtrlByID((uint) skillID, false);
                        if (skillInfo != null)
                        {
                            skillInfo.ReduceSkillCD(reduceTime);
                            infoSkillResetCD.Add(skillID, reduceTime);
                        }
                    }
                }
            }
            if (isShowInfoSkill && infoSkillResetCD.Count > 0)
            {
                // Sent once per target, and only when at least one shown skill was reduced.
                LuaNotifier.Instance.dispatchCmd("MSG_SKILL_REDUCE_CD", infoSkillResetCD);
            }


        }
    }
}
