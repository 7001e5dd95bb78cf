/*
 * Condition that succeeds while the blackboard's SFightingState flag is true and fails otherwise,
 * with a missing flag read as false.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using dataconfig;
using NS_AI;

[TaskCategory("ZendeLio")]
[TaskDescription("AICheckFightState")]
/// <summary>
/// 檢查戰斗狀態
/// </summary>
public class AICheckFightState : Conditional
{
    //几个黑板变量名
    public string SFightingState = "SFightingState";

    private BlackBoard m_blackBoard;

    public override void OnAwake()
    {
        base.OnAwake();
        // The blackboard comes from BehaviorCacheMgr for this task's Owner.
        m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
    }

    public override TaskStatus OnUpdate()
    {
        if (!m_blackBoard.GetBool(SFightingState, false))
        {
            return TaskStatus.Failure;
        }
        return TaskStatus.Success;
    }
}
