/*
 * Moves the owner toward AimPosition with its NavMeshAgent. If an enabled NavMeshObstacle is
 * present, OnUpdate first disables it and runs the move from a coroutine after two end-of-frame
 * waits; otherwise it moves at once unless such a deferred move is still pending. MoveByNavMesh
 * calculates a path between adjusted positions, assigns it to the agent, and chooses walk or run
 * from the guarding state. It then registers the destination with the AI system. OnPause and
 * OnBehaviorComplete stop the agent or the coroutine and remove that destination. OnUpdate always
 * returns SUCCESS, so each tick only issues or refreshes the move.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Player;
using NS_Actor;
using NS_Monster;
using NS_AI;
using NS_DataCenter;
using dataconfig;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("Move to objct")]
    public class MoveTo : Action
    {

        /// <summary>
        /// World position to move toward. It is compared with the agent's current destination to
        /// decide whether to re-path.
        /// </summary>
        public SharedVector3 AimPosition;

        /// <summary>
        /// If this is 0 or less at awake, it is replaced by the tree variable "SkillID". The cast
        /// yields null if that variable is missing or of another type.
        /// </summary>
        public SharedInt SkillId;

        private IActor m_self;
        /// <summary>
        /// 修改为从类获得
        /// </summary>
        private NavMeshAgent m_navAgent;

        private BlackBoard m_blackBoard;

        private NavMeshObstacle m_obstacle;

        List<int> m_lastDrawHash = new List<int>();

        /// <summary>
        /// Reused across calls. ClearCorners runs before every calculation.
        /// </summary>
        NavMeshPath _navMeshPath = new NavMeshPath();

        MonsterProperty monsterAttr;

        /// <summary>
        /// Compared against a squared horizontal distance, so a value of 4 means re-pathing while
        /// more than 2 units away.
        /// </summary>
        float followDistance = AICommon.MIN_BORAD_RADIO;

        public override void OnAwake()
        {
            base.OnAwake();
            m_navAgent = null;
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
            m_obstacle = transform.GetComponent<NavMeshObstacle>();
            m_blackBoard = BehaviorCacheMgr.GetBB(Owner);

            // This value normally comes from AIFenShenInitGuard; the clamp below keeps it at least
            // MIN_BORAD_RADIO.
            followDistance = m_blackBoard.GetFloat(BlackBoard.KEY_CENTER_DIST);
            if (SkillId.Value <= 0)
            {
                SkillId = Owner.GetVariable("SkillID") as SharedInt;
            }

            if (m_self != null)
            {
                var resBinData = Framework.GameKernel.Get<IDataCenter>().GetDataType<IResBinData>();
                // Looked up only when the actor itself was found, by its config ID.
                monsterAttr = resBinData.GetMonsterAttrByID((int)m_self.GetConfigID());
            }
            if (followDistance < AICommon.MIN_BORAD_RADIO)
            {
                followDistance = AICommon.MIN_BORAD_RADIO;
            }
        }

        public override TaskStatus OnUpdate()
        {
            // The agent is only driven after the obstacle has been off for two end-of-frames. A
            // tick that finds the obstacle enabled only schedules the move.
            if (m_obstacle != null && m_obstacle.enabled)
            {
                m_obstacle.enabled = false;
                m_Cor = StartCoroutine(WaitAction(MoveByNavMesh));
            }
            else if (!_isWaiting)
            {
                // While a deferred move is pending, nothing is issued, so a move is never
                // scheduled twice.
                MoveByNavMesh();
            }

            // Turns on fast transform sync every tick; OnBehaviorComplete turns it off again.
            if (m_self != null && m_self.heroTransSyncComp != null)
            {
                m_self.heroTransSyncComp.Enable = true;
                m_self.heroTransSyncComp.SetSyncFast(true);
            }
            return TaskStatus.SUCCESS;
        }
        private void MoveByNavMesh()
        {
            if (m_navAgent != null)
            {
                // Re-paths when the target differs from the agent's destination or the actor is
                // still farther than followDistance (squared). m_self is used here without a null
                // check.
                if (AimPosition.Value != m_navAgent.destination || UtilTool.GetSqrDistNoYAxis(m_self.transForm.position, AimPosition.Value) > followDistance)
                {
                    // If something re-enabled the obstacle in the meantime, the move is abandoned
                    // for this call.
                    if (m_obstacle != null && m_obstacle.enabled == true)
                    {
                        return;
                    }
                    // Remembers whether the agent was off, so a freshly started move can face its
                    // first path corner below.
                    var orgStatus = m_navAgent.enabled;
                    m_navAgent.enabled = true;
                    
                    bool toWalk = false;
                    m_navAgent.speed = m_self.CurSpeed;
                    // While guarding, the actor walks at WalkSpeed; otherwise it runs at CurSpeed.
                    if (AICommon.CheckState(m_blackBoard, EnumActorAIState.eGuarding))
                    {
                        toWalk = true;
                        m_navAgent.speed = m_self.WalkSpeed;
                    }

                    _navMeshPath.ClearCorners();

                    var _selfPosition = Utility_GameObject.AdjustPosition(m_self.transForm.position, 10);
                    var _aimPosition = Utility_GameObject.AdjustPosition(AimPosition.Value, 10);
                    // The path runs between positions passed through
                    // Utility_GameObject.AdjustPosition. The agent's own path query is not used.
                    bool path = NavMesh.CalculatePath(_selfPosition, _aimPosition, NavMesh.AllAreas, _navMeshPath);
                    if (path == true)
                    {
                        if (m_navAgent.isOnNavMesh == false)
                        {
                            // An agent off the navmesh cannot take a path, so the actor is moved
                            // onto the adjusted start position first.
                            m_self.transForm.position = _selfPosition;
                        }
                        m_navAgent.ResetPath();
                        m_navAgent.enabled = true;
                        m_navAgent.SetPath(_navMeshPath);
                        // In Unity a lower avoidance priority is more important. The eBaTi state
                        // drops it from 50 to 40, so other agents give way.
                        m_navAgent.avoidancePriority = 50;
                        if (m_self != null && m_self.actorStateCtrl!=null && m_self.actorStateCtrl.IsBitMaskState(EnumActorState.eBaTi))
                        {
                            m_navAgent.avoidancePriority -= 10;
                        }
                        if (orgStatus == false && _navMeshPath != null)
                        {
                            // corners[0] is the start point, so corners[1] is the first point to
                            // head for.
                            if (_navMeshPath.corners.Length > 1)
                            {
                                m_self.LookAt(_navMeshPath.corners[1]);
                            }
                        }
                        if (toWalk)
                        {
                            m_self.Walk();
                        }
                        else
                        {
                            m_self.Run();
                        }
                            
                        // A hero with KEY_ADJUST_FOR_COPY_LEVEL_NPC set moves but does not
                        // register its destination.
                        if (m_self != null && m_self.IsHero && m_blackBoard.GetBool(BlackBoard.KEY_ADJUST_FOR_COPY_LEVEL_NPC) == true)
                        {
                            return;
                        }
                        Framework.GameKernel.GetAISystem().AddDestinationData(m_self.GetID(), m_navAgent.destination, m_self.GetActorData().Radius);
                    }
                    else
                    {
                        // With no path, the agent is stopped, but isStopped is touched only when
                        // the agent is enabled and on the navmesh.
                        if (m_navAgent.enabled && m_navAgent.isOnNavMesh)
                        {
                            m_navAgent.isStopped = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Waits two end-of-frames, then runs the callback. _isWaiting blocks direct moves until
        /// the callback has run, and m_Cor is cleared at the end.
        /// </summary>
        IEnumerator WaitAction(System.Action callback)
        {
            _isWaiting = true;
            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();
            if (callback != null)
            {
                callback();
            }
            _isWaiting = false;
            m_Cor = null;
        }

        private bool _isWaiting = false;
        private Coroutine m_Cor = null; //处理玩家退出时候的协程异常问题
        /// <summary>
        /// On pause, an active agent is stopped and disabled, and its destination entry is removed
        /// from the AI system.
        /// </summary>
        public override void OnPause(bool paused)
        {
            base.OnPause(paused);
            if (paused)
            {
                if (m_navAgent != null)
                {
                    if (m_navAgent.isActiveAndEnabled)
                    {
                        m_navAgent.isStopped = true;
                        m_navAgent.enabled = false;
                        Framework.GameKernel.GetAISystem().RemoveDestinationData(m_self.GetID());
                    }
                }
            }
        }

        /// <summary>
        /// Stops a pending deferred move so it cannot fire after completion. It also turns the
        /// obstacle and fast sync off and drops the destination entry.
        /// </summary>
        public override void OnBehaviorComplete()
        {
            if (m_Cor != null)
            {
                Owner.StopCoroutine(m_Cor);
                m_Cor = null;
                _isWaiting = false;
            }
            if (m_obstacle != null)
            {
                m_obstacle.enabled = false;
            }
            if (m_self != null && m_self.heroTransSyncComp != null)
            {
                m_self.heroTransSyncComp.Enable = false;
                m_self.heroTransSyncComp.SetSyncFast(false);
            }
            if (m_self != null)
                Framework.GameKernel.GetAISystem().RemoveDestinationData(m_self.GetID());
            base.OnBehaviorComplete();
        }

        private void DrawPath(NavMeshPath _navMeshPath)
        {
        }
    }

}
