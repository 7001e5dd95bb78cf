/*
 * Chooses the attack target by the smallest angle reported by the inherited IsEnemy check, uses
 * distance only to break exact angle ties, and falls back once to m_OwerAttackActor.
 */
using UnityEngine;
using System.Collections.Generic;
using dataconfig;
using BehaviorDesigner.Runtime.Tasks;

[TaskCategory("Shenshou")]
[TaskDescription("AIShenShouSelectEnemy_Forward")]

/// <summary>
/// 神兽锁定敌人行为
/// </summary>
public class AIShenShouSelectEnemy_Forward : Assets.ObdeZo.LogicSystem.AISys.AIScripts.Action.ShenShou.AIShenShouSelectEnemy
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
            float tempDistance;
            float tempAngle;
            if (IsEnemy(actorList[i], out tempDistance, out tempAngle))
            {
                // Example: A at angle 10, distance 5, then B at angle 10, distance 3 gives B; a
                // later C at angle 5, distance 20 replaces B, because angle comes first.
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
        // The fallback applies only when no listed actor qualified, and it is cleared after use.
        if (target == null && m_OwerAttackActor != null && IsEnemy(m_OwerAttackActor))
        {
            target = m_OwerAttackActor;
            m_OwerAttackActor = null;
        }
        return target;
    }
}
