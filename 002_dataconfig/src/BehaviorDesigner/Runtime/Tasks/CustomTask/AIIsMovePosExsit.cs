/*
 * Succeeds when the owner has a NavMeshAgent whose destination has finite, non-NaN x and z. The y
 * value is not checked. The agent is fetched once in OnAwake through BehaviorCacheMgr.
 */
using System;
using UnityEngine;
using LuaInterface;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using NS_DataCenter;
using NS_Monster;
using NS_Actor;
using Framework;
using dataconfig;
using cs;
using UnityEngine.AI;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("AIIsMovePosExsit")]
    public class AIIsMovePosExsit : AIConditionalBase
    {
        private NavMeshAgent m_navAgent;
        public override void OnAwake()
        {
            base.OnAwake();
            m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(this.Owner);
        }

        public override TaskStatus OnUpdate()
        {
            // Example: a destination of (Infinity, 0, 3) fails, and so does an owner with no
            // agent.
            if (m_navAgent != null && !Single.IsInfinity(m_navAgent.destination.x) && !Single.IsInfinity(m_navAgent.destination.z)
                && !Single.IsNaN(m_navAgent.destination.x) && !Single.IsNaN(m_navAgent.destination.z))
            {
                return TaskStatus.Success;
            }
            else
            {
                return TaskStatus.Failure;
            }
        }
    }
}
