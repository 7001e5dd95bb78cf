/*
 * Behavior tree action that prepares the owner's navigation setup and then always succeeds. It
 * tunes the NavMeshAgent's turn speed and acceleration, adds or reuses a NavMeshObstacle sized to
 * the capsule collider, and resets any MOCTrigger.
 */
using UnityEngine;
using System;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using Framework;
using NS_Actor;

namespace NS_BehaviorTree
{
    [TaskCategory("CustomTask")]
    [TaskDescription("UseNevMeshAgent")]
    public class InitCollideData : BehaviorDesigner.Runtime.Tasks.Action
    {
        NS_Actor.IActor m_self;
        UnityEngine.AI.NavMeshAgent m_agent;
        UnityEngine.AI.NavMeshObstacle m_obstacle;
        public override void OnAwake()
        {
            base.OnAwake();
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);

            // Once an agent has been found, the cached field acts as a done flag, so further
            // awakes of the same task skip all of this setup.
            if (m_agent == null)
            {
                m_agent = this.gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>();
                m_agent.angularSpeed = 360;
                m_agent.acceleration = 20;

                 CapsuleCollider capsule = this.gameObject.GetComponent<CapsuleCollider>();
                 if (capsule != null)
                 {
                     m_obstacle = this.gameObject.GetComponent<UnityEngine.AI.NavMeshObstacle>();
                     if (m_obstacle == null)
                     {
                         m_obstacle =this.gameObject.AddComponent<UnityEngine.AI.NavMeshObstacle>();
                     }
                     m_obstacle.shape = UnityEngine.AI.NavMeshObstacleShape.Capsule;
                     m_obstacle.radius = capsule.radius;
                     m_obstacle.height = capsule.height;
                     m_obstacle.center = capsule.center;
                     // Carving is set to happen while moving as well as when stationary, but the
                     // obstacle starts disabled, so nothing is carved until something enables it.
                     m_obstacle.carving = true;
                     m_obstacle.carvingTimeToStationary = 0.3f;
                     m_obstacle.carveOnlyStationary = false;
                     m_obstacle.enabled = false;

                 }

                MOCTrigger mocTrigger = this.gameObject.GetComponent<MOCTrigger>();
                // The Unity object bool conversion is false both for a missing component and for a
                // destroyed one.
                if(mocTrigger)
                {
                    mocTrigger.Reset();
                }
            }
  
        }

        public override TaskStatus OnUpdate()
        {
            return TaskStatus.Success;
        }
    }

}
