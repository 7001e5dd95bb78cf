/*
 * Chooses where the AI should stand to attack its current hit target, and writes that point to
 * MovePosition on every tick. OnUpdate reads the target id and the range keys from the blackboard.
 * It reuses lastSelectPos while VerifyPos still accepts it; otherwise it tests up to seven points
 * on a ring around the target, or falls back to the target's own position when the AI is far away.
 * lastSelectPos and failCount carry over between ticks, and OnBehaviorComplete resets
 * lastSelectPos. The task stays Running unless the target is gone or dead, or repeated misses
 * against a standing target end it with Failure.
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
    [TaskDescription("select position around player")]
    [TaskCategory("CustomTask")]
    public class AISelectMaxAttackPosition : Action
    {
        /// <summary>
        /// Blackboard key of the maximum attack range. Its value is read as a float on each tick
        /// and is the exclusive upper bound in VerifyPos.
        /// </summary>
        public string BB_RangeMax;
        /// <summary>
        /// Blackboard key of the minimum attack range. The surface gap must be strictly greater
        /// than this value.
        /// </summary>
        public string BB_RangeMin = "SkillRangeMin";
        public string BB_Player;
        public SharedVector3 MovePosition;
        /// <summary>
        /// Blackboard key of a distance. Its value is overwritten by a measured distance before the
        /// recompute branch uses it.
        /// </summary>
        public string BB_distance;

        private IActor m_self;
        private BlackBoard BB;
        private NavMeshAgent m_navAgent;
        private NavMeshObstacle navMeshObstacle;
        /// <summary>
        /// Counts ticks that found no valid point while the target was standing still. It is reset
        /// to zero on success and when it triggers Failure.
        /// </summary>
        private float failCount;

        public override void OnAwake()
        {
            base.OnAwake();
            m_self = null;
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
            // May be null. When it is null, the failCount limit never ends the task.
            navMeshObstacle = Owner.gameObject.GetComponent<NavMeshObstacle>();
        }

        /// <summary>
        /// 清理记录的狩猎位置数据
        /// </summary>
        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
            // Clears the remembered point so that a new run recomputes. Vector3.zero is still
            // passed to VerifyPos on the next tick and is judged like any other point.
            lastSelectPos = Vector3.zero;
        }

        public override TaskStatus OnUpdate()
        {
            ulong nTargetObjID = BB.GetULong(BattleValueType.HIT_ID);
            IActor target = LevelActorMgr.Instance.GetActor(nTargetObjID);
            if (target == null || target.IsDied())
                return TaskStatus.Failure;

            float fMaxRange = BB.GetFloat(BB_RangeMax);
            float fMinRange = BB.GetFloat(BB_RangeMin);
            float fDist = BB.GetFloat(BB_distance);
            float fCurMeRadius = m_self.GetActorData().Radius;

            //以实际最小距离算出攻击位置
            float offset = (fMaxRange - fMinRange) * MaxGroup;
            // Distance from the target's centre to the candidate point. Example: min 2, max 5,
            // MaxGroup 0.67 gives an offset of 2.01. Adding 0.5 for each radius gives 5.01, and
            // the stopping distance then brings it to 4.91. VerifyPos sees a gap of 4.91 − 0.5 −
            // 0.5 = 3.91, which lies inside (2, 5).
            float fSelectMeRadius = fMinRange + offset + target.GetActorData().Radius + fCurMeRadius;

            // Sets the shared agent's stopping distance on every tick. The next line subtracts it
            // so the agent stops on the chosen ring.
            m_navAgent.stoppingDistance = 0.1f;//设寻路点以距离玩家模型表面多远作为停靠点

            fSelectMeRadius = fSelectMeRadius - m_navAgent.stoppingDistance; //算出移动点实际离玩家多远
            
            int nMax = 0;
            bool bFind = false;
            Vector3 newPosition = Vector3.zero;
            ulong nTargetId = BB.GetULong(BattleValueType.HIT_ID);
            IActor te = LevelActorMgr.Instance.GetActor(nTargetId);
            // te is looked up with the same HIT_ID as target.
            if (VerifyPos(lastSelectPos, te, fMaxRange, fMinRange, fCurMeRadius))//如果上一次求取的结果可用
            {
                newPosition = lastSelectPos;
                bFind = true;
            }
            else//否则重新进行计算
            {
                float roleS = 0;
                if (BB.GetBool(BattleValueType.isRound) == true)
                {
                    roleS = 1;

                }
                // Centre distance plus the AI's own radius, plus 1 when isRound is set. Below 6
                // the ring sweep runs; otherwise the target position is used directly.
                fDist = UtilTool.Dist(m_self.transForm.position, te.transForm.position) + fCurMeRadius + roleS;
                // The sweep starts 90° to one side of the target-to-self direction and adds 30°
                // per try. Seven tries cover −90, −60, −30, 0, 30, 60 and 90 degrees, which is the
                // half circle facing the AI.
                float fIntervalAngle = -90; 
                do
                {

                    nMax++;
                    if (fDist<6)
                    {
                        //朝目标旋转
                        Quaternion tQua = Quaternion.Euler(0, fIntervalAngle, 0);
                        // If the AI and the target share a position, Unity's Normalize leaves a
                        // zero vector, and the candidate collapses onto the target.
                        newPosition = m_self.transForm.position - target.transForm.position;
                        newPosition.Normalize();
                        newPosition = tQua * newPosition;
                        newPosition = newPosition * fSelectMeRadius;
                        newPosition = newPosition + target.transForm.position;

                        fIntervalAngle += 30;

                        // The adjusted point, not the raw ring point, is what VerifyPos checks and
                        // what may be stored as lastSelectPos.
                        newPosition = Utility_GameObject.AdjustPosition(newPosition,2.0f);

                        bFind = VerifyPos(newPosition, target, fMaxRange, fMinRange, fCurMeRadius);
                    }
                    else
                    {
                        // When the AI is far away it heads straight for the target's centre. This
                        // point counts as found, so it becomes lastSelectPos.
                        newPosition = target.transForm.position;
                        bFind = true;
                        break;
                    }
                } while (nMax < 7 && !bFind);
            }
            // Written even when nothing passed. In that case it holds the last candidate that was
            // tried.
            MovePosition.Value = newPosition;
             
            if (bFind)
            {
                lastSelectPos = newPosition;
                failCount = 0;
            }
            else
            {
                // Misses only count while the target is not moving, so a target on the move never
                // triggers the Failure exit.
                if (!te.IsInMove())
                {
                    ++failCount;
                }
            }

            if (failCount >= 10 && navMeshObstacle != null)
            {
                failCount = 0;
                return TaskStatus.Failure;
            }
            else
            {
                return TaskStatus.Running;
            }
            
        }

        NavMeshPath _navMeshPath = new NavMeshPath();
        /// <summary>
        /// 验证一个点是否适合作为目标点
        /// </summary>
        private bool VerifyPos(Vector3 pos, IActor target, float max, float min, float radius)
        {
            // Gap between the two bodies' surfaces. An overlapping point is clamped to 0.1, so
            // with any minimum of at least 0.1 it fails the strict min < dis test.
            float dis = Math.Abs(Vector3.Distance(pos, target.transForm.position)) - radius - target.GetActorData().Radius;
            if (dis <= 0)
            {
                dis = 0.1f;
            }
            // A point is accepted only if it is strictly inside (min, max), the AI system reports
            // no overlap for it, and AICommon.IsCanMoveTo allows the move from the AI's current
            // position.
            if (min < dis && dis < max && !GameKernel.GetAISystem().CheckPosOverlap(m_self.GetID(), target.GetID(),pos, radius) && AICommon.IsCanMoveTo(null, pos, m_self.GetPosition()))
                return true;
            return false;
        }

        /// <summary>
        /// Fraction of the range span added to the minimum range when sizing the ring.
        /// </summary>
        public float MaxGroup = 0.67f; 
        Vector3 lastSelectPos = Vector3.zero;
    }
}
