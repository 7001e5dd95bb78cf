/*
 * Chooses a point near the minimum attack range around the current hit target and writes it to
 * MovePosition on every tick. A remembered point is reused while VerifyPos still accepts it.
 * Otherwise up to five random angles are tried on a ring sized from the minimum range plus a third
 * of the range span. When the AI is 15 or more away, it heads for an adjusted target position
 * instead. Apart from a missing or dead target, it always returns Running and has no failure
 * counter, so a tick with no valid point simply writes the last candidate.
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
    public class AISelectMinAttackPosition : Action
    {
        public string BB_RangeMax;
        /// <summary>
        /// Blackboard key of the minimum range. It sets the base ring size and the exclusive lower
        /// bound in VerifyPos.
        /// </summary>
        public string BB_RangeMin;
        public string BB_Player;
        public SharedVector3 MovePosition;
        public string BB_distance;

        private IActor m_self;
        private BlackBoard BB;
        private NavMeshAgent m_navAgent;

        public override void OnAwake()
        {
            base.OnAwake();
            m_self = null;
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
            // Falls back to the tree variable named "MovePosition" when none is bound in the task.
            if (MovePosition == null)
                MovePosition = Owner.GetVariable("MovePosition") as SharedVector3;
        }

        /// <summary>
        /// 清理记录的狩猎位置数据
        /// </summary>
        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
            // Forgets the remembered point so that the next run does not reuse a position from
            // this one.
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
            float offset = (fMaxRange - fMinRange) * (1.0f/3);
            // Example: a range of 2 to 5 gives an offset of 1.0. A range of 1 to 1.6 gives 0.2,
            // which is raised to 0.5, so the ring never sits right on the minimum.
            offset = Mathf.Max(0.5f, offset);
            float fSelectMeRadius = fMinRange + offset + target.GetActorData().Radius + m_self.GetActorData().Radius;

            m_navAgent.stoppingDistance = 0.1f;//设寻路点以距离玩家模型表面多远作为停靠点

            fSelectMeRadius = fSelectMeRadius - m_navAgent.stoppingDistance; //算出移动点实际离玩家多远

            // Keeps the ring at no less than the minimum range plus both radii, measured centre to
            // centre.
            fSelectMeRadius = Math.Max(fMinRange + target.GetActorData().Radius + m_self.GetActorData().Radius, fSelectMeRadius);
            int nMax = 0;
            bool bFind = false;
            Vector3 newPosition = Vector3.zero;
            ulong nTargetId = BB.GetULong(BattleValueType.HIT_ID);
            IActor te = LevelActorMgr.Instance.GetActor(nTargetId);
            // On reuse bFind stays false, so lastSelectPos is not rewritten; it already holds this
            // value.
            if (VerifyPos(lastSelectPos, te, fMaxRange, fMinRange, fCurMeRadius))//如果上一次求取的结果可用
            {
                newPosition = lastSelectPos;
            }
            else//否则重新进行计算
            {
                do
                {
                    nMax++;

                    float roleS = 0;
                    if (BB.GetBool(BattleValueType.isRound) == true)
                    {
                        roleS = 1;
                    }
                    // Centre distance plus the AI's own radius, plus 1 when isRound is set,
                    // decides between the ring search and the direct fallback.
                    if (UtilTool.Dist(m_self.transForm.position, te.transForm.position) + m_self.GetActorData().Radius + roleS < 15)
                    {
                        float randomAngle = 0;
                        // Tries 1 to 4 rotate 90 to 269 degrees, which places the point on the far
                        // side of the target from the AI. The fifth and last try uses −90 to 89
                        // degrees, the side facing the AI. The integer Random.Range excludes its
                        // upper bound.
                        if (nMax >= 5)
                        {
                            randomAngle = UnityEngine.Random.Range(0, 180) - 90;
                        }
                        else
                        {
                            randomAngle = UnityEngine.Random.Range(90, 270);
                        }
                        Quaternion tQua = Quaternion.Euler(0, randomAngle, 0);
                        newPosition = m_self.transForm.position - target.transForm.position;
                        newPosition.Normalize();
                        newPosition = tQua * newPosition;
                        newPosition = newPosition * fSelectMeRadius;
                        newPosition = newPosition + target.transForm.position;
                        newPosition = Utility_GameObject.AdjustPosition(newPosition, 10.0f);
                        bFind = VerifyPos(newPosition, target, fMaxRange, fMinRange, fCurMeRadius);
                    }
                    else
                    {
                        // newPosition is still Vector3.zero here, so this is the target position.
                        // It is marked found and becomes lastSelectPos.
                        newPosition = newPosition + target.transForm.position;
                        newPosition = Utility_GameObject.AdjustPosition(newPosition, 10.0f);
                        bFind = true;
                        break;
                    }
                } while (nMax < 5 && !bFind);

            }
            MovePosition.Value = newPosition;
            if (bFind)
            {
                lastSelectPos = newPosition;
            }
            // Returns Running whether or not a valid point was found.
            return TaskStatus.Running;
        }

        private bool VerifyPos(Vector3 pos, IActor target, float max, float min, float radius)
        {
            float dis = Math.Abs(Vector3.Distance(pos, target.transForm.position)) - radius - target.GetActorData().Radius;
            if (dis <= 0)
            {
                dis = 0.1f;
            }
            // Same acceptance rule as the max-range variant, except that the overlap query is
            // given no target id.
            if (min < dis && dis < max && !GameKernel.GetAISystem().CheckPosOverlap(m_self.GetID(), pos, radius) && AICommon.IsCanMoveTo(null, pos, m_self.GetPosition()))
                return true;
            return false;
        }

        Vector3 lastSelectPos = Vector3.zero;
    }
}
