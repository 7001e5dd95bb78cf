/*
 * Summons one actor for each monster ID in params1, using the owner's facing. The summon appears
 * at the owner's position, or at the active skill's pre-target position when params2[0] is 1 and
 * that target can be found. When a skill is active, each summon receives that skill's ID,
 * true-skill flag and level.
 */
using System.Collections.Generic;
using NS_Actor;
using NS_Battle;
using UnityEngine;

public class BuffTASummonMonster : BuffTriggeredAction
{
    private bool m_IsNeedTarget = false;

    public BuffTASummonMonster()
    {
        m_type = BuffTAFactory.BuffTriggerActionType.ENUM_BTA_TYPE_SUMMER_MONSTER;
    }

    protected override void Init_Impl()
    {
        base.Init_Impl();
        if (m_params2.Count > 0)
        {
            // Only exactly 1 turns targeting on; any other value leaves it off.
            m_IsNeedTarget = m_params2[0] == 1;
        }
    }

    protected override void UnInit_Impl()
    {
        base.UnInit_Impl();
        m_IsNeedTarget = false;
    }

    protected override void OnTriggerStart_Impl(List<IActor> targetList)
    {
        IActor owner = m_triggerLogic.GetOwner();
        // Returns when no IDs are configured or when the owner has neither a target controller nor
        // a skill controller.
        if (m_params1.Count == 0 || (owner.targetCtrl == null && owner.skillCtrl == null))
        {
            return;
        }

        var skill = owner.skillCtrl?.GetCurActiveSkill();
        Vector3 pos = owner.GetPosition();

        if (m_IsNeedTarget && skill != null && owner.targetCtrl != null)
        {
            var targetID = owner.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, skill.GetID());
            var target = LevelActorMgr.Instance.GetActor(targetID);
            // If the target ID resolves to no actor, the owner's position is kept.
            pos = target?.GetPosition() ?? pos;
        }

        for (int i = 0; i < m_params1.Count; i++)
        {
            var summoner = SummonMonsterMgr.Instance.CreateSummonActor(owner, (uint) m_params1[i], pos, owner.GetDir());

            // Summons that failed to be created or have no object get no skill data.
            if (summoner != null && summoner.GetObject() != null)
            {
                if (skill != null)
                {
                    summoner.SetSummonSkillID(skill.GetID(), skill.IsTrueSkill);
                    summoner.SetSummonSkillLevel(skill.GetSkillLevel());
                }
            }
        }
    }
}
