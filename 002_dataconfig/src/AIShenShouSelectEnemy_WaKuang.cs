/*
 * Makes the same angle-first, distance-tiebreak choice as the forward selector, except that player
 * actors are skipped, so only non-player enemies accepted by IsEnemy count; m_OwerAttackActor
 * stays the one-time fallback.
 */
using UnityEngine;
using System.Collections.Generic;
using dataconfig;
using BehaviorDesigner.Runtime.Tasks;

[TaskCategory("Shenshou")]
[TaskDescription("AIShenShouSelectEnemy_WaKuang")]

/// <summary>
/// 神兽锁定敌人行为
/// </summary>
public class AIShenShouSelectEnemy_WaKuang : Assets.ObdeZo.LogicSystem.AISys.AIScripts.Action.ShenShou.AIShenShouSelectEnemy
{
    // 弧度优先
    protected override NS_Actor.IActor GetSelfAttackTarget()
    {
        NS_Actor.IActor target = null;
        float distance = float.MaxValue;
        float angle = float.MaxValue;

        List<NS_Actor.IActor> actorList = LevelActorMgr.Instance.GetActorList();
        for (int i = 0; i < actorList.Count; i++)
        {
            // Players are dropped before the enemy check runs.
            if (actorList[i].IsPlayer)
            {
                continue;
            }
            float tempDistance;
            float tempAngle;
            if (IsEnemy(actorList[i], out tempDistance, out tempAngle))
            {
                if (tempAngle < angle)
                {
                    distance = tempDistance;
                    angle = tempAngle;
                    target = actorList[i];
                }
                else if (tempAngle == angle)
                {
                    if (tempDistance < distance)
                    {
                        distance = tempDistance;
                        angle = tempAngle;
                        target = actorList[i];
                    }
                }
            }
        }
        // The fallback is not put through the player skip; it only has to pass IsEnemy.
        if (target == null && m_OwerAttackActor != null && IsEnemy(m_OwerAttackActor))
        {
            target = m_OwerAttackActor;
            m_OwerAttackActor = null;
        }
        return target;
    }
}
