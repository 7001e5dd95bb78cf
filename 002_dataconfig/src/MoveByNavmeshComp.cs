/*
 * Replays reported movement for an actor by queueing positions in m_lstPos and walking the actor
 * through them each frame with SetPosition; the NavMeshAgent is configured but kept disabled.
 * MoveTo and ReadyMove decode a move state packed into dir.y, predict or correct the position, and
 * queue it. Update runs UpdateExt, which steps along the queue, runs a separate timed facing lerp,
 * and plays the stand animation shortly after a stop. SetForceMoveTarget overrides stepping with a
 * straight timed lerp that fires the completion callback. Stop clears the queue, the cache and any
 * forced move but leaves a running facing lerp alone.
 */
using System;
using System.Collections.Generic;
using Framework;
using NS_Actor;
using UnityEngine;
using UnityEngine.AI;
/// <summary>
/// Immutable pair of a position and a speed; Creator only wraps the constructor.
/// </summary>
public struct MoveByNavmeshDatas
{
    private readonly Vector3 _pos;
    public Vector3 Pos
    {
        get { return _pos; }
    }

    private readonly float _curSpeed;
    public float CurSpeed
    {
        get { return _curSpeed; }
    }
    public MoveByNavmeshDatas(Vector3 pos , float curSpeed)
    {
        _pos = pos;
        _curSpeed = curSpeed;
    }
    public static MoveByNavmeshDatas Creator(Vector3 pos, float curSpeed)
    {
        return new MoveByNavmeshDatas(pos , curSpeed);
    }
}

public class MoveByNavmeshComp : BaseComponent
{
    private MOCTrigger mocTrigger;
    private NavMeshAgent m_navMeshAgent;
    /// <summary>
    /// Gate for UpdatePos and MoveTo. Stop and Enable(false) clear it, and SetForceMoveTarget sets
    /// it.
    /// </summary>
    private bool m_bEnabled = false;
    private OnMoveComplete m_onMoveComplete;
    private int m_currNodeIndex = 0;
    private List<Vector3> m_lstPos = new List<Vector3>();
    private Vector3 m_dir;
    private Vector3 m_curPos;
    private Vector3 m_targetPos;
    private Vector3 m_targetDir;
    private bool m_bNeedModifyDir = false;
    private bool m_bIsMoving = false;
    /// <summary>
    /// Time of the last stop while moving. DelayStandAction plays Stand 0.15 s after it unless
    /// movement restarted, and -1 means none is pending.
    /// </summary>
    private float m_delayStandTime = -1.0f;
    private float DELAY_STAND_GLAP = 0.15f;
    private float m_prognosisTimer = 0.1f;
    private Vector3 m_forceSrcPos = Vector3.zero;
    private Vector3 m_forceDstPos = Vector3.zero;
    /// <summary>
    /// Start of the forced position lerp. Below zero means none is running, and ForceMove2Target
    /// then returns false.
    /// </summary>
    private float m_forceBeginTime = -1.0f;
    private float m_lerpTime = 0.1f;
    private bool m_bBeginAcc = false;
    private float m_faccTime = -1.0f;
    private float m_fAccSpeed = -30.0f;
    private float m_angleSpeed;
    private float m_cacheWaitTimer = 0.0f;
    private Vector3 m_cachePos = Vector3.zero;
    private Vector3 m_cacheDir = Vector3.zero;
    /// <summary>
    /// True while one eBegin position is held back in m_cachePos instead of being queued.
    /// </summary>
    private bool m_isCache = false;
    private Vector3 m_curDir = Vector3.zero;
    private bool m_bEnabledRotate = false;
    private float m_forceRotateBeginTime = -1.0f;
    private float m_lerpRotateTime = 0.1f;
    private Vector3 m_forceSrcDir = Vector3.zero;
    private Vector3 m_forceDstDir = Vector3.zero;

    public override void Reset()
    {
        Stop(true);
        if (mocTrigger != null)
        {
            mocTrigger.Reset();
        }
    }

    public MoveByNavmeshComp()
    {
        m_type = ComponentType.COMP_MOVE_BY_MAVMESH;
    }

    public override void Initialize(IActor actor)
    {
        base.Initialize(actor);
        m_actor.moveByNavmeshComp = this;
        Rigidbody rigidbody = Utility_GameObject.AddMonoBehaviour<Rigidbody>(m_actor.gameObject);
        rigidbody.isKinematic = true;
        rigidbody.useGravity = false;

        m_navMeshAgent = Utility_GameObject.AddMonoBehaviour<NavMeshAgent>(m_actor.gameObject);
        m_navMeshAgent.radius = 0.1f;
        m_navMeshAgent.autoBraking = true;
        m_navMeshAgent.autoRepath = true;
        m_navMeshAgent.angularSpeed = 720;
        if(actor.IsHero)
        {
            m_navMeshAgent.acceleration = 200;
        }
        else
        {
            m_navMeshAgent.acceleration = 30;
        }
        m_navMeshAgent.obstacleAvoidanceType = ObstacleAvoidanceType.LowQualityObstacleAvoidance;
        m_navMeshAgent.stoppingDistance = 0.05f;
        // The agent is set up but left disabled; movement comes from SetPosition in UpdatePos and
        // ForceMove2Target.
        m_navMeshAgent.enabled = false;

        mocTrigger = m_actor.gameObject.GetComponent<MOCTrigger>();
        if (mocTrigger != null)
        {
            mocTrigger.Reset();
        }
        m_angleSpeed = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(292u).GlobalValue;
    }

    public override bool IsNeedUpdate(float sqrDistNoY)
    {
        return true;
    }

    public override void Update()
    {
        base.Update();
        UpdateExt(Time.time);
    }

    public void UpdateExt(float delta)
    {
        // Each frame runs position stepping only while enabled, then the facing lerp, which runs
        // regardless of m_bEnabled, then the delayed stand check.
        if (IsEnabled())
        {
            UpdatePos(delta);
        }
        if (m_bEnabledRotate)
        {
            UpdateDir();
        }
        DelayStandAction();
    }

    public override void Uninitialize()
    {
        Reset();
        if (m_actor != null)
        {
            m_actor.moveByNavmeshComp = null;
        }
        base.Uninitialize();
        m_navMeshAgent = null;
    }

    /// <summary>
    /// Only the completion callback is stored. It is invoked and cleared when a forced move
    /// finishes, and Stop also clears it.
    /// </summary>
    public void SetCallback(OnMoveStart onStartFunc, OnMoveComplete onCompleteFunc)
    {
        m_onMoveComplete = onCompleteFunc;
    }

    public void Enable(bool value)
    {
        m_bEnabled = value;
        if (!m_bEnabled)
        {
            Stop();
        }
    }

    public bool IsEnabled()
    {
        return m_bEnabled;
    }

    /// <summary>
    /// Requires Initialize to have created the agent.
    /// </summary>
    public void SetStopDistance(float stopDistance)
    {
        m_navMeshAgent.stoppingDistance = stopDistance;
    }

    private Vector3 ModifyPos(Vector3 pos, Vector3 dir, out MoveState e)
    {
        bool bModify = false;
        // The state is packed into dir.y in hundredths, and the 0.1 absorbs float error. For
        // example, dir.y 0.03 held as 0.0299999 gives 3.09999, which truncates to 3 rather than 2.
        int num = (int)(dir.y * 100f + 0.1f);
        e = (MoveState)num;
        switch (e)
        {
            case MoveState.eBegin:
                {
                    // Begin and continue points are pushed ahead by CurSpeed times dir over the
                    // 0.1 s look-ahead; with CurSpeed 5 the shift is 0.5 times dir.
                    pos = pos + GetActor().CurSpeed * dir * m_prognosisTimer;
                    bModify = true;
                    break;
                }
            case MoveState.eContinue:
                {
                    // Continue first overwrites the newest queued point with the reported
                    // position, replacing the earlier prediction, and then predicts from that
                    // position.
                    if (m_lstPos.Count > 0)
                    {
                        m_lstPos[m_lstPos.Count - 1] = pos;
                    }
                    pos = pos + GetActor().CurSpeed * dir * m_prognosisTimer;
                    bModify = true;
                    break;
                }
            case MoveState.eStop:
                {
                    break;
                }
            case MoveState.eSkillFinish:
                {
                    // If the actor is far from the reported point, it is lerped there over 0.1 s;
                    // if close, its own position is returned and no move starts.
                    if (UtilTool.GetSqrDistNoYAxis(pos, GetActor().GetPosition()) > 0.2f)
                    {
                        SetForceMoveTarget(pos, 0.1f);
                    }
                    else
                    {
                        pos = GetActor().GetPosition();
                    }
                    break;
                }
            case MoveState.eSkillHitFly:
                {
                    if (UtilTool.GetSqrDistNoYAxis(pos, GetActor().GetPosition()) > 0.2f)
                    {
                        SetForceMoveTarget(pos, 0.1f);
                    }
                    else
                    {
                        pos = GetActor().GetPosition();
                    }
                    break;
                }
            case MoveState.eOnlySyncDir:
                {
                    if (m_lstPos.Count > 0)
                    {
                        pos = m_lstPos[m_lstPos.Count - 1];
                    }
                    else
                    {
                        pos = GetActor().GetPosition();
                    }
                    break;
                }
        }

        if (bModify)
        {
            // Predicted points are dropped onto the ground. A ray starts 50 above the actor's
            // current height and searches 100 down on the walk-mesh land layer; on a miss the
            // current height is kept.
            RaycastHit hitInfo;
            var lastY = GetActor().GetPosition().y;
            pos.y = lastY + 50;
            if (Physics.Raycast(pos, Vector3.down, out hitInfo, 100, LAYER_VAL.WalkMesh_land))
            {
                pos = hitInfo.point;
            }
            else
            {
                pos.y = lastY;
            }
        }

        if (GameSetting.Instance.GetValue(ENUM_SETTING_KEYS.ENUM_MOVE_DEBUG_ISOPEN, false))
        {
            DrawTest.Instance.AddDrawPoint(pos, false);
        }
        return pos;
    }

    public bool ReadyMove(Vector3 pos, Vector3 dir)
    {
        MoveState e = MoveState.eAuto;
        if (!NS_Battle.MoveCtrl.Instance.yMove)
        {
            pos = ModifyPos(pos, dir, out e);
        }
        // Nothing is queued when both position and facing already match. The result then only
        // reports whether a forced move is running.
        if (!CheckIs2TargetPos(m_actor.GetPosition(), pos) || !CheckIs2TargetDir(m_actor.GetDir(), dir))
        {
            // The first eBegin point is held back. It is queued ahead of the next point that
            // differs, and stays held if none follows.
            if (e == MoveState.eBegin && !m_isCache)
            {
                m_cacheWaitTimer = 0.0f;
                m_cachePos = pos;
                m_cacheDir = dir;
                m_isCache = true;
                return true;
            }
            if (m_isCache)
            {
                m_lstPos.Add(m_cachePos);
                m_cachePos = Vector3.zero;
                m_cacheDir = Vector3.zero;
                m_isCache = false;
            }
            m_targetDir = dir;
            m_bNeedModifyDir = true;

            // Facing-only updates start a 0.1 s facing lerp instead of queueing a point; all other
            // states queue the point and make it the arrival target.
            if (e != MoveState.eOnlySyncDir)
            {
                m_lstPos.Add(pos);
                m_targetPos = pos;
            }
            else
            {
                SetForceRotateTarget(m_targetDir, 0.1f);
            }

            return true;
        }
        return m_forceBeginTime > 0.0f;
    }

    public bool MoveByCache()
    {
        if (IsEnabled())
        {
            return true;
        }
        return false;
    }

    public bool MoveTo(Vector3 pos, Vector3 dir)
    {
        return (IsEnabled() && ReadyMove(pos, dir) && MoveByCache());
    }

    public void Stop(bool needDelayStand=true)
    {
        m_bEnabled = false;
        // IsMoving is read before m_bIsMoving is cleared below, so the delayed stand is scheduled
        // only for an actor that was moving; passing false cancels it.
        if (IsMoving())
        {
            m_navMeshAgent.enabled = false;
            m_bNeedModifyDir = false;
            m_delayStandTime = Time.time;
        }
        if(!needDelayStand)
            m_delayStandTime = -1.0f;
        m_currNodeIndex = 0;
        m_lstPos.Clear();
        m_bIsMoving = false;
        m_forceBeginTime = -1.0f;
        m_bBeginAcc = false;
        m_cacheWaitTimer = 0.0f;
        m_cachePos = Vector3.zero;
        m_cacheDir = Vector3.zero;
        m_isCache = false;
        m_onMoveComplete = null;
    }

    public void StopRotate()
    {
        m_bEnabledRotate = false;
        m_forceRotateBeginTime = -1.0f;
        m_lerpRotateTime = 0.1f;
        m_forceSrcDir = Vector3.zero;
        m_forceDstDir = Vector3.zero;
    }

    public bool IsMoving()
    {
        return m_bIsMoving;
    }

    private bool IsSkillMove()
    {
        return m_actor.skillCtrl != null && (m_actor.skillCtrl.IsCanCastByPriority(m_actor.GetMoveSkill()) || m_actor.skillCtrl.IsCurMoveSkill());
    }

    private void UpdatePos(float timeNow)
    {
        // Queued movement runs only in a passive move state or when the move skill can be cast or
        // is active. A running forced move then takes the frame.
        if(!m_actor.actorStateCtrl.IsPassiveMoveState() && !IsSkillMove())
        {
            return;
        }
        if (ForceMove2Target())
        {
            return;
        }
        if (m_currNodeIndex < m_lstPos.Count)
        {
            // A frame that skips a node through IsEssential moves nothing; stepping resumes on the
            // next frame.
            if (!IsEssential())
            {
                return;
            }
            float speed = GetSpeed();
            m_curPos = m_actor.GetPosition();
            if (!m_bIsMoving)
            {
                m_actor.Run();
            }
            m_bIsMoving = true;

            m_dir = m_lstPos[m_currNodeIndex] - m_curPos;
            m_dir.Normalize();
            float fDist = GetDist(m_curPos, m_lstPos[m_currNodeIndex]);
            float fTestDist = GetDist(Vector3.zero, m_dir * Time.deltaTime * speed);
            // If this frame's step reaches past the current node, GetNextPos carries the remainder
            // onward and may advance m_currNodeIndex and change m_dir.
            if (fDist < fTestDist)
            {
                m_curPos = GetNextPos(m_curPos, fTestDist, ref m_currNodeIndex, ref m_dir);
            }
            else
            {
                m_curPos = m_curPos + speed * Time.deltaTime * m_dir;
            }

            // Facing is blended once per node toward the travel direction, at a rate of
            // m_angleSpeed over 90 per second.
            if (m_bNeedModifyDir)
            {
                Vector3 newDir = Vector3.Lerp(m_actor.GetDir(), m_dir, m_angleSpeed / 90f * Time.deltaTime);
                newDir.Normalize();
                m_actor.SetDir(newDir, true);
                m_bNeedModifyDir = false;
            }

            // Intermediate nodes count as reached within 0.25, and the last node only within 0.01.
            if (CheckIs2TargetPos(m_curPos, m_lstPos[m_currNodeIndex], m_currNodeIndex == m_lstPos.Count - 1) || m_dir == Vector3.zero)
            {
                m_currNodeIndex++;
                m_bNeedModifyDir = true;
                m_bBeginAcc = false;
            }

            if(m_actor.skillCtrl != null && !m_actor.skillCtrl.IsCurMoveSkill())
            {
                m_actor.Run();
            }
            m_actor.SetPosition(m_curPos);

            // On arrival, Stop clears the queue. The facing lerp toward the reported direction
            // still runs, because Stop does not clear it.
            if (CheckIs2TargetPos(m_curPos, m_targetPos))
            {
                m_currNodeIndex = 0;
                Stop();
                SetForceRotateTarget(m_targetDir ,0.1f);
                m_targetDir = Vector3.zero;
            }
        }
    }

    private bool IsEssential()
    {
        // Skips a node that is farther from the target than the actor by more than 0.1. For
        // example, if the actor is 1.0 from the target and the node is 1.5 from it, the gap is 0.5
        // and the node is passed over.
        float fTargetDist = Mathf.Abs(GetDist(m_actor.GetPosition(), m_targetPos));
        if (Mathf.Abs(GetDist(m_lstPos[m_currNodeIndex], m_targetPos)) - fTargetDist > 0.1f)
        {
            m_currNodeIndex ++;
            m_bNeedModifyDir = true;
            m_bBeginAcc = false;
            return false;
        }
        return true;
    }

    private void UpdateDir(bool isImmediately=false)
    {
        if (m_forceRotateBeginTime < 0)
            return;

        // Linear facing lerp from the starting direction to the goal. Once the elapsed time passes
        // the duration, or when asked for immediately, the goal is set and the rotation state is
        // reset.
        float rate = (Time.time - m_forceRotateBeginTime) / m_lerpRotateTime;
        if (rate > 1.0f | isImmediately)
        {
            GetActor().SetDir(m_forceDstDir, true);
            m_forceRotateBeginTime = -1.0f;
            StopRotate();
            return;
        }

        m_curDir = Vector3.Lerp(m_forceSrcDir, m_forceDstDir, rate);
        GetActor().SetDir(m_curDir, true);
    }

    private Vector3 GetNextPos(Vector3 curPos, float dstDist, ref int index, ref Vector3 dir)
    {
        // Recursive walk along the queue. For example, a step of 1.0 with the node 0.4 away
        // continues from that node with 0.6 toward the next one; at the last node the result is
        // clamped to it.
        Vector3 targetPos = m_lstPos[index];
        float curDist = GetDist(curPos, targetPos);
        if(dstDist > curDist)
        {
            if(index == m_lstPos.Count - 1)
            {
                return m_lstPos[index];
            }
            dstDist -= curDist;
            curPos = m_lstPos[index];
            index = index + 1;
            return GetNextPos(curPos, dstDist, ref index, ref dir);
        }
        else
        {
            dir = targetPos - curPos;
            dir.Normalize();
            return curPos + dir * dstDist;
        }
    }

    private float GetSpeed()
    {
        // Backlog speed-up: with 5 unreached nodes and CurSpeed 4 the speed is 4 + 4*5*0.1 = 6;
        // with 2 or fewer it is CurSpeed.
        int l = m_lstPos.Count - m_currNodeIndex;
        if (l > 2)
        {
            return m_actor.CurSpeed + m_actor.CurSpeed * l * 0.1f;
        }
        return m_actor.CurSpeed;
    }

    private bool CheckIs2TargetPos(Vector3 curPos, Vector3 targetPos, bool isPrecise = true)
    {
        float minDist = isPrecise ? 0.01f : 0.25f;
        if (GetDist(curPos, targetPos) < minDist)
        {
            return true;
        }
        return false;
    }

    private bool CheckIs2TargetDir(Vector3 curDir, Vector3 targetDir)
    {
        return (UtilTool.GetSqrDirNoYAxis(curDir, targetDir) < 0.01f);
    }

    private float GetDist(Vector3 curPos, Vector3 targetPos)
    {
        // With yMove the full 3D measure is used; otherwise height is ignored.
        if(NS_Battle.MoveCtrl.Instance.yMove)
        {
            return UtilTool.GetSqrDist(curPos, targetPos);
        }
        curPos.y = targetPos.y;
        return UtilTool.GetSqrDistNoYAxis(curPos, targetPos);
    }

    private void DelayStandAction()
    {
        // The stand waits until DELAY_STAND_GLAP has passed since the stop, and is dropped if
        // movement restarted first.
        if(!m_bIsMoving && m_delayStandTime > 0.0f)
        {
            if(m_delayStandTime + DELAY_STAND_GLAP < Time.time)
            {
                m_delayStandTime = -1.0f;
                m_actor.Stand();
            }
        }
    }

    private bool ForceMove2Target(bool isImmediately = false)
    {
        if (m_forceBeginTime < 0)
            return false;

        // This lerps linearly between a fixed start and end over m_lerpTime. At the end the actor
        // is snapped to the end point, the callback runs once, and Stop clears the queue.
        float rate = (Time.time - m_forceBeginTime) / m_lerpTime;
        if (rate > 1.0f | isImmediately)
        {
            GetActor().SetPosition(m_forceDstPos);
            m_forceBeginTime = -1.0f;
            if (m_onMoveComplete != null)
            {
                m_onMoveComplete();
            }
            m_onMoveComplete = null;
            Stop();
            return true;
        }

        m_curPos = Vector3.Lerp(m_forceSrcPos, m_forceDstPos, rate);
        GetActor().SetPosition(m_curPos);
        return true;
    }

    public void SetForceMoveTarget(Vector3 pos, float lerpTime=0.1f)
    {
        m_lerpTime = lerpTime;
        m_forceBeginTime = Time.time;
        m_forceDstPos = pos;
        m_forceSrcPos = GetActor().GetPosition();
        // Clearing the queue stops stepping from resuming after the forced move, and enabling lets
        // UpdatePos run the lerp.
        m_lstPos.Clear();
        m_currNodeIndex = 0;
        Enable(true);
    }

    public void SetForceRotateTarget(Vector3 dir, float lerpTime = 0.1f)
    {
        m_lerpRotateTime = lerpTime;
        m_forceRotateBeginTime = Time.time;
        m_forceDstDir = dir;
        m_forceSrcDir = GetActor().GetDir();
        m_bEnabledRotate = true;
    }

    public bool ImmediatelyMove2Target()
    {
        // Finishes a running forced move at once; returns false when none is running.
        return ForceMove2Target(true);
    }
}
