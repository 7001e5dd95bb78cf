/*
 * Drives a monster or NPC along a server-supplied waypoint list by setting its position directly
 * each frame, and disables the NavMeshAgent when a path is given. MoveByPathList or
 * MoveByVectorPathList load the path and pick run or walk. Update calls UpdatePos, which steps
 * toward m_path[m_currNodeIdx], advances the index in CheckNxtNode and calls Stop on arrival. A
 * short lerp mode, entered through NpcStop2Pos or SetForceTargetPos and flagged by m_lerpBegin >
 * 0, overrides path stepping until it ends and then fires the one-shot completion callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Events;
using cs;
using NS_Actor;

public class MonsterNavMoveComp : BaseComponent
{
    private float m_speed;
    public float Speed
    {
        get
        {
            return m_speed;
        }
        set
        {
            m_speed = value;
        }
    }
    /// <summary>
    /// Waypoints after nav and physics correction. Path stepping runs only while m_currNodeIdx is
    /// below Count.
    /// </summary>
    protected List<Vector3> m_path = new List<Vector3>();
    protected int m_currNodeIdx;
    private bool m_bStop = false;
    protected Vector3 m_dir;
    protected Vector3 m_curPos;
    private Vector3 m_targetPos;
    private Vector3 m_targetDir;
    protected Vector3 m_detlaPos;
    private float m_fAccel_speed_radio = ACCEL_SPEED_RADIO;
    /// <summary>
    /// Set when Run or Walk must be reissued on the next movement frame, for example after the
    /// actor left its move state.
    /// </summary>
    protected bool m_bNeedChange = false;
    protected bool mIsRun = true;
    /// <summary>
    /// Start time of the lerp mode. Any value above zero makes UpdatePos run UpdateStop2Pos instead
    /// of path stepping, and -1 means off.
    /// </summary>
    protected float m_lerpBegin = -1f;
    private float m_lastTime = 0.1f;
    private const float ACCEL_SPEED_RADIO = 0.1f;
    private OnMoveComplete m_onMoveComplete;
    /// <summary>
    /// Set only by SetForceTargetPos, so m_targetDir is applied when that lerp ends but not after
    /// NpcStop2Pos.
    /// </summary>
    private bool m_doSkillDir = false;
    private const float MIN_DIST = 0.01f;
    private const int STOP_FRAME = 2;
    protected int lastNode;
    
    public MonsterNavMoveComp()
    {
        m_type = ComponentType.COMP_MONSTER_PATH_MOVE;
    }

    public override void Initialize(IActor actor)
    {
        base.Initialize(actor);
        m_actor.monsterNavMoveComp = this;
       
        // Non-player actors get a kinematic Rigidbody without gravity, so physics does not push
        // the body and its position comes from SetPosition.
        if (!actor.IsPlayer)
        {
            Rigidbody rigidbody = Utility_GameObject.AddMonoBehaviour<Rigidbody>(m_actor.gameObject);
            rigidbody.isKinematic = true;
            rigidbody.useGravity = false;
        }

        m_navMeshAgent = m_actor.gameObject.GetComponent<NavMeshAgent>();
        if (m_navMeshAgent != null)
        {
            m_navMeshAgent.radius = 0.1f;

            m_navMeshAgent.autoBraking = true;
            m_navMeshAgent.autoRepath = true;
            m_navMeshAgent.obstacleAvoidanceType = ObstacleAvoidanceType.LowQualityObstacleAvoidance;
            // The agent speed is copied once here; setting Speed later changes only m_speed.
            m_navMeshAgent.speed = m_speed;
        }

        MOCTrigger mocTrigger = m_actor.mocTrigger;
        if (mocTrigger != null)
        {
            mocTrigger.InitCtrl();
        }
    }

    private float diff;
    private float angle;
    private UnityEngine.Vector3 vector1;
    private UnityEngine.Vector3 vector2;
    protected bool m_bExtraAcc;
    protected float m_accBegin;
    NavMeshAgent m_navMeshAgent;
    public override bool IsNeedUpdate(float sqrDistNoY)
    {
        return true;
    }

    public override void Update()
    {
        // Position is stepped first. An actor that is not moved passively and can no longer move
        // is then stopped once, guarded by m_bStop.
        UpdatePos();
        if (GetActor().actorStateCtrl != null)
        {
            if (GetActor().actorStateCtrl.IsPassiveMoveState())
            {
                return;
            }
            if (!m_bStop && !GetActor().IsCanMove())
            {
                Stop();
            }
        }
    }

    public override void Uninitialize()
    {
        Reset();
        base.Uninitialize();
    }

    public override void OnDisable()
    {
        base.OnDisable();
        if (m_navMeshAgent != null)
        {
            m_navMeshAgent.enabled = false;
        }

        Stop();
        Reset();
    }

    public override void OnEnable()
    {
        base.OnEnable();
    }

    public override void ReimportRes()
    {
        base.ReimportRes();
        if (!m_bStop && m_path.Count > 0)
        {
            if (mIsRun)
            {
                m_actor.Run();
            }
            else
            {
                m_actor.Walk();
            }
        }
    }

    public override void Reset()
    {
        base.Reset();
        m_lerpBegin = -1f;
        m_bStop = false;
        m_bNeedChange = false;
        mIsRun = true;
        m_currNodeIdx = 0;
        m_path.Clear();
        if (m_actor != null)
        {
            m_actor.Stand();
        }
    }

    public void MoveByVectorPathList(Vector3 srvPos, List<Vector3> path, bool isRun = true)
    {
        if (m_navMeshAgent != null)
        {
            // The agent is turned off because UpdatePos places the actor itself.
            m_navMeshAgent.enabled = false;
        }
        // An empty path is ignored and leaves any earlier path, target and flags as they were.
        if (path.Count > 0)
        {
            diff = 0;
            lastNode = 0;
            m_lerpBegin = -1f;
            m_bStop = false;
            m_bExtraAcc = false;
            m_path.Clear();
            m_currNodeIdx = 0;

            for (int i = 0; i < path.Count; i++)
            {
                m_path.Add(Utility_GameObject.ModifyPosByNavAndPhysics(path[i]));
            }

            mIsRun = isRun;
            if (isRun)
            {
                m_actor.Run();
            }
            else
            {
                m_actor.Walk();
            }

            m_targetPos = m_path[m_path.Count - 1];
            if (m_path.Count > 0)
            {
                m_currNodeIdx = 0;
            }

            m_bNeedChange = true;

            m_fAccel_speed_radio = ACCEL_SPEED_RADIO;

            diff = UtilTool.GetSqrDistNoYAxis(srvPos, m_actor.GetPosition());
            // If the server position is far from the local one (measure over 30), the actor is
            // placed there at once and walks the path from that point. Between 0.25 and 30 it
            // keeps its place and gets the decaying speed bonus read in UpdatePos.
            if (diff > 30f)
            {
                NotNeedUpdate(srvPos);
                return;
            }

            diff = UtilTool.GetSqrDistNoYAxis(m_actor.GetPosition(), srvPos);
            if (diff > 0.25f)
            {
                m_accBegin = Time.time;
                m_bExtraAcc = true;
            }
        }
    }

    private List<UnityEngine.Vector3> vecPathList = new List<UnityEngine.Vector3>();
    public void MoveByPathList(Triple srvPos, List<Triple> path, bool isRun = true)
    {
        UnityEngine.Vector3 vecSrvPos = UtilTool.TripleToVector3(srvPos);
        // vecPathList is reused between calls. MoveByVectorPathList copies its entries into
        // m_path, so clearing it on the next call leaves a running path intact.
        vecPathList.Clear();
        for (int i = 0; i < path.Count; i++)
        {
            vecPathList.Add(UtilTool.TripleToVector3(path[i]));
        }
        MoveByVectorPathList(vecSrvPos, vecPathList, isRun);
    }

    private bool NotNeedUpdate(UnityEngine.Vector3 pos)
    {
        if (m_actor != null)
        {
            m_actor.SetPosition(pos);
            return true;
        }
        return false;
    }

    public void NpcStop2Pos(Triple path, Triple dir)
    {
        if (path != null)
        {
            m_currNodeIdx = 0;
            m_path.Clear();
            m_targetDir = UtilTool.TripleToVector3(dir);
            m_targetPos = Utility_GameObject.ModifyPosByNavAndPhysics(UtilTool.TripleToVector3(path));
            // npc移动到目标位置只是做移动表现
            if (NotNeedUpdate(m_targetPos))
            {
                return;
            }
            if (!CheckArriveDst())
            {
                m_lastTime = ACCEL_SPEED_RADIO;
                m_lerpBegin = Time.time;
                m_actor.Run();
            }
            else
            {
                m_actor.SetPosition(m_targetPos);
            }
            UpdatePos();
        }
        else if(!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
        {
            LuaInterface.Debugger.LogError("npc停止位置错了");
        }
    }

    protected void UpdateStop2Pos()
    {
        // Each frame lerps from the actor's current position, not from a fixed start, so the gap
        // shrinks faster than linearly. For example, at 0.05 s of 0.1 s the actor covers half of
        // what is left.
        float time = Time.time - m_lerpBegin;
        if (time < m_lastTime)
        {
            m_curPos = Vector3.Lerp(m_actor.GetPosition(), m_targetPos, time / m_lastTime);
            m_actor.Run();
            m_actor.SetPosition(m_curPos);
        }
        else
        {
            // When time is up the actor stops and lands exactly on the target. It takes the skill
            // facing if one was set, and the callback runs once before it is cleared.
            Stop();

            m_actor.SetPosition(m_targetPos);

            if (m_doSkillDir)
            {
                m_actor.SetDir(m_targetDir, true);
            }

            m_doSkillDir = false;
            if (m_onMoveComplete != null)
            {
                m_onMoveComplete();
            }
            m_onMoveComplete = null;
            m_lerpBegin = -1f;
        }
    }

    public virtual void UpdatePos()
    {
        if (m_lerpBegin > 0)
        {
            UpdateStop2Pos();
            return;
        }

        // While the actor cannot move, the frame is skipped but the flag is set, so Run or Walk is
        // reissued once movement resumes. Passive move states bypass both checks.
        if (!m_actor.actorStateCtrl.IsPassiveMoveState() && !m_actor.IsCanMove())
        {
            m_bNeedChange = true;
            return;
        }

        if (!m_actor.actorStateCtrl.IsPassiveMoveState() && !m_actor.IsInMove())
        {
            m_bNeedChange = true;
        }

        if (m_currNodeIdx < m_path.Count)
        {
            if (m_bNeedChange)
            {
                m_bNeedChange = false;
                if (mIsRun)
                {
                    m_actor.Run();
                }
                else
                {
                    m_actor.Walk();
                }
            }

            lastNode = m_currNodeIdx;
            float speed = Speed;

            // The catch-up bonus decays linearly. With CurSpeed 5 it starts at 1.5 and reaches
            // zero after 1.5/20 = 0.075 s, then stays clamped at zero.
            if (m_bExtraAcc)
            {
                float deltaSpeed = 0.3f * m_actor.CurSpeed - 20 * (Time.time - m_accBegin);
                if (deltaSpeed < 0)
                {
                    deltaSpeed = 0;
                }

                speed += deltaSpeed;
            }

            m_dir = m_path[m_currNodeIdx] - m_actor.GetPosition();
            m_dir.Normalize();
            m_actor.SetDir(m_dir, true);

            m_detlaPos = speed * Time.deltaTime * m_dir;

            m_curPos = m_actor.GetPosition();
            // Both values use the same horizontal measure. If this frame's step would reach or
            // pass the node, the position is clamped onto the node instead.
            float sqralDist = UtilTool.GetSqrDistNoYAxis(m_detlaPos, Vector3.zero);
            float diffSqrDiet = UtilTool.GetSqrDistNoYAxis(m_curPos, m_path[m_currNodeIdx]);
            if (sqralDist < diffSqrDiet)
            {
                m_curPos += m_detlaPos;
            }
            else
            {
                m_curPos = m_path[m_currNodeIdx];
            }

            CheckNxtNode();

            Utility_GameObject.IsAboveNavMesh(m_curPos, ref m_curPos);

            m_actor.SetPosition(m_curPos);
            if (CheckArriveDst())
            {
                Stop();
            }
        }
    }

    protected void CheckNxtNode()
    {
        float sqralDist = UtilTool.GetSqrDistNoYAxis(m_curPos, m_path[m_currNodeIdx]);
        // A zero direction occurs when the actor already stands on the node, because Normalize
        // yields zero for a near-zero vector. Either case moves on to the next node and reissues
        // the move animation.
        if (sqralDist < MIN_DIST || m_dir == Vector3.zero)
        {
            m_currNodeIdx++;
            m_bNeedChange = true;
        }
    }

    protected bool CheckArriveDst()
    {
        if (UtilTool.GetSqrDistNoYAxis(m_targetPos, m_actor.GetPosition()) < 0.015f)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Stop leaves m_path and m_currNodeIdx untouched and resets mIsRun to running; Reset is what
    /// clears the path.
    /// </summary>
    public void Stop()
    {
        m_actor.Stand();
        m_bStop = true;
        m_bNeedChange = false;
        mIsRun = true;
        m_bExtraAcc = false;
        m_lerpBegin = -1f;
    }

    public bool CheckTargetPosOutDist(Vector3 pos)
    {
        if (UtilTool.GetSqrDistNoYAxis(GetActor().GetPosition(), pos) > MIN_DIST)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Enters lerp mode toward pos over 0.1 s and clears the path, so no waypoint stepping resumes
    /// afterwards; dir is applied when the lerp ends.
    /// </summary>
    public void SetForceTargetPos(Vector3 pos, Vector3 dir)
    {
        m_doSkillDir = true;
        m_lerpBegin = Time.time;
        m_lastTime = ACCEL_SPEED_RADIO;
        m_targetPos = pos;
        m_targetDir = dir;
        m_path.Clear();
        m_currNodeIdx = 0;
    }

    /// <summary>
    /// The callback fires only when a lerp mode finishes in UpdateStop2Pos, and it is cleared after
    /// it runs.
    /// </summary>
    public void SetMoveCompleteCallBack(OnMoveComplete onFunc)
    {
        m_onMoveComplete = onFunc;
    }
}
