/*
 * Hands out the monster's patrol points one at a time into the shared MovePosition. The points are
 * read from the monster again on each update. The index advances after each hand-out and wraps
 * when loopGetPoint is set, so with three points the order is 0, 1, 2, 0. Without looping the task
 * fails once every point has been given out, until OnReset rewinds it. It also fails while
 * eOnConversation is set or when there are no points.
 */
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using LuaInterface;
using NS_Actor;
using NS_Monster;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategoryAttribute("Monster")]
    [TaskDescriptionAttribute("update monster next Patrol Point")]
    public class MonsterGetPatrolPoint : Action
    {
        public SharedVector3 MovePosition;
        public bool loopGetPoint = true;

        IActor m_self;
        BlackBoard m_blackBoard;

        private int m_nCurPatrolPoint;  //Record current Patrol point
        private int m_nPatrolPointsCount; //All Patrol point number
        private Vector3[] m_vecPatrolPoints;
        public override void OnAwake()
        {
            base.OnAwake();
            m_self = BehaviorCacheMgr.GetSelfActor(this.Owner);

            if (m_self != null)
            {
                m_nCurPatrolPoint = 0;      //Initialized as zero
            }

            m_blackBoard = BehaviorCacheMgr.GetBB(this.Owner);
        }

        public override TaskStatus OnUpdate()
        {
            //如果处于对话
            if (m_blackBoard.GetBool((int)(EnumBlackBoard.eOnConversation), false))
            {
                return TaskStatus.Failure;
            }

            // The self actor is cast directly to IMonster, so this task is for monster owners.
            IMonster monster = (IMonster)m_self;

            // A null result keeps the previously read array; only OnReset clears it.
            if (monster.GetPatrolPoints() != null)
            {
                m_vecPatrolPoints = monster.GetPatrolPoints();
                m_nPatrolPointsCount = m_vecPatrolPoints.Length;
            }

            if (m_vecPatrolPoints == null || m_nPatrolPointsCount == 0)
                return TaskStatus.Failure;

            if (m_nCurPatrolPoint < m_nPatrolPointsCount)
            {
                MovePosition.Value = m_vecPatrolPoints[m_nCurPatrolPoint];

                // Example without looping and with 2 points: the index goes 0, 1, 2, and the third
                // call fails because 2 is not below the count.
                m_nCurPatrolPoint = ++m_nCurPatrolPoint;
                if(loopGetPoint )
                {
                    m_nCurPatrolPoint = m_nCurPatrolPoint % m_nPatrolPointsCount;
                }
                
                return TaskStatus.Success;
            }

            //return if all patrol point get finished
            return TaskStatus.Failure;
        }

        public override void OnReset()
        {
            m_nCurPatrolPoint = 0;
            m_vecPatrolPoints = null;
            m_nPatrolPointsCount = 0;
        }
    }
}
