/*
 * Picks an attack point around the current hit target that the AI system reports as free of
 * overlap and that NavMesh can path to. Each attempt uses a fresh random distance within the
 * blackboard range. The first attempt lies on the line from the target toward the AI, and later
 * attempts rotate around the target in FIntervalAngle steps, all in one randomly chosen direction.
 * A success writes MovePosition, stores it back on the owner and returns Running. If a full turn
 * yields nothing, the task returns Failure.
 */
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using Framework;
using NS_Actor;
using NS_AI;
using UnityEngine;
using UnityEngine.AI;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskDescription("选择一个不会碰触到怪物的攻击点")]
    [TaskCategory("CustomTask")]
    public class AISelectNotOverlapPos : Action
    {
        public string BB_RangeMax;
        public string BB_RangeMin;
        public SharedVector3 MovePosition;
        public string BB_distance;

        private IActor m_self;
        private BlackBoard BB;
        private NavMeshAgent m_navAgent;

        NavMeshPath _navMeshPath = new NavMeshPath();

        /// <summary>
        /// Rotation step in degrees between attempts. With 10, the points checked sit at 0, ±10, …
        /// ±350, which is 36 attempts before the turn is exhausted.
        /// </summary>
        public float FIntervalAngle = 10.0f;

        public override void OnAwake()
        {
            base.OnAwake();
            m_self = null;
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
            if(MovePosition == null)
                MovePosition = Owner.GetVariable("MovePosition") as SharedVector3;
        }
        public override TaskStatus OnUpdate()
        {
            ulong nTargetObjID = BB.GetULong(BattleValueType.HIT_ID);
            //定义一个bool变量验证点是否可以到达
            bool bTestPos = false;
            IActor target = LevelActorMgr.Instance.GetActor(nTargetObjID);
            if (target == null)
                return TaskStatus.Failure;
            Vector3 pos = GetNextPoint(BB.GetFloat(BB_RangeMax), BB.GetFloat(BB_RangeMin), target,out bTestPos);
            if (bTestPos)
            {
                MovePosition.SetValue(pos);
                // Also pushes the shared variable back onto the owning tree under "MovePosition".
                Owner.SetVariable("MovePosition",MovePosition);
                return TaskStatus.Running;
            }
            else
            {
                return TaskStatus.Failure;
            }
        }

        private Vector3 GetNextPoint(float maxValue, float minValue, IActor target,out bool isSuc, float angle = 0)
        {
            Vector3 newPosition;
            // Re-rolled on every recursive call, so each rotation step also tries a new distance
            // between min and max.
            float selectMeRadius = UnityEngine.Random.Range(minValue, maxValue) + target.GetActorData().Radius + m_self.GetActorData().Radius;
            m_navAgent.stoppingDistance = 0.1f;//设寻路点以距离玩家模型表面多远作为停靠点

            selectMeRadius = selectMeRadius - m_navAgent.stoppingDistance; //算出移动点实际离玩家多远

            float fIntervalAngle = angle;
            //朝目标旋转
            Quaternion tQua = Quaternion.Euler(0, fIntervalAngle, 0);

            newPosition = m_self.transForm.position - target.transForm.position;
            newPosition.Normalize();
            newPosition = tQua * newPosition;
            newPosition = newPosition * selectMeRadius;
            newPosition = newPosition + target.transForm.position;

            //测试节点是否可到达，并随机向左或向右旋转后继续测试
            if (fIntervalAngle == 0)
            {
                // The integer Random.Range(1, 3) yields 1 or 2, so each direction is chosen with
                // even odds and kept for the rest of the sweep.
                if (UnityEngine.Random.Range(1, 3) < 2)
                {
                    fIntervalAngle -= FIntervalAngle;
                }
                else
                {
                    fIntervalAngle += FIntervalAngle;
                }
            }
            else
            {
                if (fIntervalAngle > 0)
                {
                    fIntervalAngle += FIntervalAngle;
                }

                if (fIntervalAngle < 0)
                {
                    fIntervalAngle -= FIntervalAngle;
                }
            }

            // Returns before the overlap and path checks, so the point built at ±360 is never
            // tested.
            if (Mathf.Abs(fIntervalAngle) > 360)
            {
                isSuc = false;
                return newPosition;
            }

            fIntervalAngle %= 361;
            if (!GameKernel.GetAISystem().CheckPosOverlap(m_self.GetID(), newPosition, m_self.GetActorData().Radius))
            {
                // Starts the path from the AI's adjusted position. A missing path moves on to the
                // next angle, just as an overlap does.
                if (NavMesh.CalculatePath(Utility_GameObject.AdjustPosition(m_self.transForm.position), newPosition, NavMesh.AllAreas, _navMeshPath))
                {
                    isSuc = true;
                    return newPosition;
                }
                else
                {
                    isSuc = false;
                    return GetNextPoint(maxValue, minValue, target, out isSuc, fIntervalAngle);
                }
            }
            else
            {
                isSuc = false;
                return GetNextPoint(maxValue, minValue, target, out isSuc, fIntervalAngle);
            }
        }

        /// <summary>
        /// 按角度在攻击范围内取一个随机位置
        /// </summary>
        public Vector3 GetRandomPosForAttackRange(float fAngle, Vector3 targetPos, float maxRange, float minRange)
        {
            // Picks a point at a random distance from targetPos along an angle measured from the
            // world +X axis. Example: angle 0 with range 3 gives x + 3; angle 90 gives z + 3.
            float range = UnityEngine.Random.Range(minRange, maxRange);

            double tempAngle = fAngle * Mathf.Deg2Rad;

            //位置偏移
            float x = (float)(range * Math.Cos(tempAngle)) + targetPos.x;
            float z = (float)(range * Math.Sin(tempAngle)) + targetPos.z;

            // The height is taken from the target before the point is adjusted.
            return Utility_GameObject.AdjustPosition(new Vector3(x, targetPos.y, z), 10.0f);
        }
    }


}
