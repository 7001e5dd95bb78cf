/*
 * Writes the configured fighting flag to the blackboard and always succeeds.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime.Tasks.CustomTask;
using BehaviorDesigner.Runtime;

/// <summary>
/// 更改战宠战斗状态
/// </summary>
[TaskCategory("ZendeLio")]
[TaskDescription("ChangeZendeLioFightingState")]
public class ChangeZendeLioFightingState : AIActionBase
{   
    public bool bTargetState; //目标状态
    public string SFightingState = "SFightingState";

    public override TaskStatus OnUpdate()
    {
        SetZendeLioState();
        return TaskStatus.Success;
    }

    void SetZendeLioState()
    {
        // Leaving combat also sets the fighting target ID to 0, while entering combat keeps
        // whatever ID is stored.
        if (!bTargetState)
        {
            m_blackBoard.SetULong(BBKEY_FIGHTING, 0);
        }

        m_blackBoard.SetBool(SFightingState, bTargetState);
    }
}
