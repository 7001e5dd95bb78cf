/*
 * Teleports the owner to the shared aim position on each update and clears the fighting flag. It
 * stays Running, so the tree keeps calling it.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime.Tasks.CustomTask;
using NS_AI;
using UnityEngine.AI;
[TaskCategory("ZendeLio")]
[TaskDescription("AiRefreshPos2Follow")]
public class AiRefreshPos2Follow : AIActionBase
{
    public string SFollowTarget = "FollowTarget";
    public string SFightingState = "SFightingState";
    public SharedVector3 AimPosition;

    private NavMeshAgent m_navMeshAgent;
    public override void OnAwake()
    {
        base.OnAwake();
        m_navMeshAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
    }

    public override TaskStatus OnUpdate()
    {
        RefreshPos();
        return TaskStatus.Running;
    }

    void RefreshPos()
    {
        m_self.transForm.position = AimPosition.Value;

        if (m_navMeshAgent != null)
        {
            // Turning the agent off and on again makes it attach to the navmesh at the new
            // transform position instead of keeping its previous one.
            m_navMeshAgent.enabled = !m_navMeshAgent.enabled;
            m_navMeshAgent.enabled = !m_navMeshAgent.enabled;
        }

        m_blackBoard.SetBool(SFightingState, false);
    }
}
