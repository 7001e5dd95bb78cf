/*
 * Succeeds when the follow target has moved far enough since the previous update and the owner is
 * not fighting. The target is read from the blackboard, and its last seen position is cached
 * between updates.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using NS_AI;
/// <summary>
/// 是否要寻路
/// </summary>
[TaskCategory("Shenshou")]
[TaskDescription("AIIsOutPos")]
public class AIIsOutPos : Conditional
{   
    private float m_MaxDistance = 0.1f;  // 寻路检测刷新点
    private IActor m_FollowTarget;    // 跟随的主人
    private BlackBoard m_blackBoard;
    /// <summary>
    /// Starts at the origin after each init. The first check therefore compares the target with
    /// (0,0,0) and succeeds if the target is at least 0.1 away from it.
    /// </summary>
    private Vector3 lastPos;       // 上一次缓存的坐标位置
    public string SFightingState = "SFightingState";
    public string SFollowTarget = "FollowTarget";

    public override void OnAwake()
    {
        base.OnAwake();
        m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
        InitData();
    }
    private void InitData()
    {
        m_FollowTarget = (IActor)m_blackBoard.GetValue(SFollowTarget);
        lastPos = Vector3.zero;
    }
    public override void OnPause(bool paused)
    {
        if (!paused)
        {
           InitData();
        }
    }
    public override TaskStatus OnUpdate()
    {
        if (m_FollowTarget == null)
        {
            // Retried each update, so a target written to the blackboard after awake is still
            // picked up.
            m_FollowTarget = (IActor)m_blackBoard.GetValue(SFollowTarget);
            if (m_FollowTarget == null)
            {
                return TaskStatus.Failure;
            }
        }
        if (!m_blackBoard.GetBool(SFightingState, false) && Vector3.Distance(lastPos,m_FollowTarget.GetPosition()) >= m_MaxDistance)
        {
            //更改为上一次位置
            lastPos = m_FollowTarget.GetPosition();
            return TaskStatus.Success;
        }
        // Updated on failure too, so movement is measured between consecutive updates and is not
        // accumulated. A target drifting 0.05 per update never triggers.
        lastPos = m_FollowTarget.GetPosition();
        return TaskStatus.Failure;
    }
}
