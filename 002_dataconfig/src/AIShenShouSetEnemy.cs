/*
 * Each tick, copies the actor id stored in KSomeOneAttackMe into ULong slot 20 when it resolves to
 * a live actor and sets the IsFirstFightting flag to match; otherwise both are cleared.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using dataconfig;
using Assets.ObdeZo.LogicSystem.AISys.AIScripts.Action.ShenShou;

/// <summary>
/// 神兽设置锁定敌人
/// </summary>
/// 
[TaskCategory("Shenshou")]
[TaskDescription("AIShenShouSetEnemy")]
public class AIShenShouSetEnemy : BehaviorDesigner.Runtime.Tasks.CustomTask.AIActionBase
{
    public override TaskStatus OnUpdate()
    {
        NS_Actor.IActor target = LevelActorMgr.Instance.GetActor(m_blackBoard.GetULong((uint)BlackBoard.Param.ULongParam.KSomeOneAttackMe, 0));
        if (target != null)
        {
            m_blackBoard.SetULong(20, target.GetID());
            // The flag's blackboard key is the enum member's name string.
            m_blackBoard.SetBool(ShenShou.IsFirstFightting.ToString(), true);
        }
        else
        {
            m_blackBoard.SetULong(20, 0);
            m_blackBoard.SetBool(ShenShou.IsFirstFightting.ToString(), false);
        }
        // Always Running, whether or not a target was found.
        return TaskStatus.Running;
    }
}
