/*
 * Writes the straight-line distance between the owner and its follow target into a shared float on
 * each update. The target is read from the blackboard at awake and on resume. Without a target the
 * task fails and the shared value keeps its previous content.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime.Tasks.CustomTask;
using NS_AI;
using NS_Actor;
using NS_Player;
using NS_Monster;
[TaskCategory("ZendeLio")]
[TaskDescription("GetFollowDistance")]
public class GetFollowDistance : AIActionBase
{
    public string SFollowTarget = "FollowTarget";
    public SharedFloat distance;
    IActor m_FollowTarget;

    public override void OnAwake()
    {
        base.OnAwake();
        InitData();
    }

    public override TaskStatus OnUpdate()
    {
        if (m_FollowTarget == null)
        {
            return TaskStatus.Failure;
        }

        distance.Value = GetDistance();
        return TaskStatus.Success;
    }

    public override void OnPause(bool paused)
    {
        if (!paused)
        {
            InitData();
        }

    }
    float GetDistance()
    {
        // A full 3D distance, so height difference counts: an owner at (0,0,0) and a target at
        // (3,4,0) are 5 apart.
        return Vector3.Distance(m_self.GetPosition(), m_FollowTarget.GetPosition());
    }

    void InitData()
    {
        m_FollowTarget = (IActor)m_blackBoard.GetValue(SFollowTarget);
    }
}
