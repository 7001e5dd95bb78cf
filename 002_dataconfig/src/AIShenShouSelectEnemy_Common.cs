/*
 * Chooses the beast's attack target as the nearest actor that the inherited IsEnemy check accepts,
 * by the distance it reports, and falls back to m_OwerAttackActor when none qualifies. It also
 * listens for this beast's unique-skill casts and stores the struck enemy's id in the blackboard's
 * KSomeOneAttackMe slot.
 */
using UnityEngine;
using System.Collections.Generic;
using dataconfig;
using BehaviorDesigner.Runtime.Tasks;

[TaskCategory("Shenshou")]
[TaskDescription("AIShenShouSelectEnemy_Common")]

/// <summary>
/// 神兽锁定敌人行为
/// </summary>
public class AIShenShouSelectEnemy_Common : Assets.ObdeZo.LogicSystem.AISys.AIScripts.Action.ShenShou.AIShenShouSelectEnemy
{
    protected override NS_Actor.IActor GetSelfAttackTarget()
    {
        NS_Actor.IActor target = null;
        float distance = float.MaxValue;

        List<NS_Actor.IActor> actorList = LevelActorMgr.Instance.GetActorList();
        for (int i = 0; i < actorList.Count; i++)
        {
            float tempDistance;
            if (IsEnemy(actorList[i], out tempDistance))
            {
                // Strict less-than keeps the earlier actor in the list when two distances are
                // equal.
                if (tempDistance < distance)
                {
                    distance = tempDistance;
                    target = actorList[i];
                }
            }
        }
        // The fallback is used once, because it is cleared as soon as it is returned.
        if (target == null && m_OwerAttackActor != null && IsEnemy(m_OwerAttackActor))
        {
            target = m_OwerAttackActor;
            m_OwerAttackActor = null;
        }
        return target;
    }

    public override void OnAwake()
    {
        base.OnAwake();
        // Registration and removal use the same IsExecute check.
        if (IsExecute)
        {
            Messenger.AddListener<object,object,object>("MSG_BEAST_UNIQUE_SKILL_CAST", CastUniqueSkill);
        }
    }

    /// <summary>
    /// Called when the parent of this task object has completed its update cycle and is about to put the object back into the task pool.
    /// </summary>
    public override void OnBehaviorComplete()
    {
        base.OnBehaviorComplete();
        if (IsExecute)
        {
            Messenger.RemoveListener<object, object, object>("MSG_BEAST_UNIQUE_SKILL_CAST", CastUniqueSkill);
        }
    }


    private void CastUniqueSkill(object arg1, object arg2, object arg3)
    {
        if (arg1 != m_self)
        {
            return;
        }
        NS_Actor.IActor targetActor = arg3 as NS_Actor.IActor;
        // Only casts by this beast on an enemy actor store an id; other casts are ignored.
        if (arg3 != null && m_self.IsEnemy(targetActor) && targetActor != null)
        {
            m_blackBoard.SetULong((uint)BlackBoard.Param.ULongParam.KSomeOneAttackMe, targetActor.GetID());
        }
    }
}
