/*
 * Behavior-tree action for a player-controlled actor. It stops the actor's navigation and looks
 * for the nearest enemy monster. If one passes the common filter, it writes that monster's ID to
 * blackboard slot 20 and its radius to slot 23, then succeeds; otherwise it fails. OnAwake caches
 * the blackboard, self actor and NavMeshAgent from BehaviorCacheMgr, so OnUpdate relies on it
 * having run first.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using UnityEngine.AI;
using cs;
using dataconfig;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;


namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("guard for objects, return success if guard broken, otherwise return running")]
    public class AIPlayerGuardMonster : Action
    {
        public string BB_Player_Save;
        public string BB_GuardRadiu;
        NS_Actor.IActor m_self = null;
        BlackBoard BB = null;
        NavMeshAgent m_navAgent;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
        }

        NS_Actor.IActor SelectNearestEnemy()
        {
            // The search is centred on the task's own transform with unlimited range
            // (float.MaxValue), and the self actor's IsEnemy serves as the hostility test;
            // OnUpdate passes the result straight to CommonFilter before reading it.
            return NS_AI.AICommon.SelectNearestEnemyMonsterInRange(transform.position, float.MaxValue, transform.position, this.m_self.IsEnemy,NS_AI.AICommon.IsAutoPlayWithoutMonster);
        }

        public override TaskStatus OnUpdate()
        {
            // Turns the agent off and puts the actor in its stand state so it holds position while
            // guarding; later ticks skip this because the agent stays disabled.
            if(m_navAgent != null && m_navAgent.enabled)
            {
                m_navAgent.enabled = false;
                m_self.Stand();
            }
            NS_Actor.IActor actor = SelectNearestEnemy();
            if (NS_AI.AICommon.CommonFilter(actor) == false)
            {
                BB.SetULong(20, actor.GetID());
                BB.SetFloat(23, actor.GetActorData().Radius);
                return TaskStatus.Success;
            }
            else
            {
                return TaskStatus.Failure;
            }
        }       
    }    
}
