/*
 * Simulates one projectile's flight as plain data (position, direction, speed and timing) that an
 * attached MissileObject reads to place its visuals. Init must run first: it copies the config,
 * resets all timers, picks a launch heading, resolves a first target point and derives the initial
 * direction. After that, the manager calls update once per frame. The first update starts the
 * clocks, and later ones steer toward the target and move, calling onArrive. The state becomes
 * STATE_FINISH once arrival time plus effect time has passed.
 */
using UnityEngine;
using System;
using dataconfig;

public class Missile
{
    /// <summary>
    /// Signature of onArrive; the callback receives the missile that arrived.
    /// </summary>
    public delegate void VoidDelegate(Missile missile);

    private bool m_bObjDirty = true;

    private MissileState m_state;
    public NS_Actor.IActor ActorOwner;
    private MissileObject m_mObject;
    private MissileBaseDataStruct m_baseData = new MissileBaseDataStruct();

    private double m_speed;
    private float m_rotSpeed;

    /// <summary>
    /// Absolute Time.time stamps set by Start; m_artEndTime equals the start time, so the movement
    /// phase begins immediately.
    /// </summary>
    private float m_startTime;
    private float m_artEndTime;
    private float m_arriveTime;
    private float m_finishTime;
    private float m_lastTime;
    private float m_noFixTime;
    private int m_slowDown;

    /// <summary>
    /// Launch heading, used only to place a fallback target when the tracked actor is already gone
    /// on the first lookup.
    /// </summary>
    private Vector3 m_missileDir;
    private bool m_isArrive;
    /// <summary>
    /// Cleared when the steering phase ends and not set again until Start, so a missile never
    /// resumes turning mid-flight.
    /// </summary>
    private bool m_turning = true;

    private Vector3 m_targetPos = Vector3.zero;
    private Vector3 m_currentPos;
    private Vector3 m_currentDir;
    /// <summary>
    /// Once set, OnWork stops refreshing the target, so the last known target point stays fixed.
    /// </summary>
    private bool m_isLostTarget;
    private Vector3 m_initDir;

    public bool IsPause { get { return m_baseData.isPause; } }

    public VoidDelegate onArrive;

    public ulong ID { get; set; }

    public MissileState State
    {
        get { return m_state; }
    }

    public MissileObject MObject
    {
        get { return m_mObject; }
        // Replacing one attached object with another logs a warning; RecoverMissile assigns null
        // first, which avoids it.
        set
        {
            if (value != null && m_mObject != null)
            {
                Debug.LogWarningFormat("The missile object has no release, obj = {0}. Please check it!", m_mObject.resPath);
            }
            m_mObject = value;
        }
    }

    public Vector3 CurrentPos
    {
        get { return m_currentPos; }
    }

    public Vector3 CurrentDir
    {
        get { return m_currentDir; }
    }

    public Vector3 InitPos
    {
        get { return m_baseData.initPos; }
    }

    public Vector3 InitDir
    {
        get { return m_initDir; }
    }


    public void Init(MissileBaseDataStruct _data, NS_Actor.IActor owner)
    {
        ActorOwner = owner;

        m_startTime = 0;
        m_artEndTime = 0;
        m_arriveTime = 0;
        m_finishTime = 0;
        m_lastTime = 0;
        m_noFixTime = 0;
        m_slowDown =(int) EnumMissile.kMissileSlowDownTypeNo;
        m_isArrive = false;
        m_isLostTarget = false;
        m_turning = true;
        onArrive = null;

        // STATE_NONE makes the next update call Start instead of moving.
        m_bObjDirty = false;
        m_state = MissileState.STATE_NONE;

        _data.Clone(ref m_baseData);

        // At this point this only reaches MObject if one is already attached; CreateMissile
        // re-applies pause after attaching visuals.
        if (m_baseData.isPause)
        {
            PauseEffect(m_baseData.isPause);
        }

        #region
        // Target type 11 gets a random horizontal unit heading; others use the owner's forward.
        if (m_baseData.targetType == 11)
        {
            m_missileDir = new Vector3(UnityEngine.Random.Range(-1.0f, 1f), 0, UnityEngine.Random.Range(-1.0f, 1f));
            m_missileDir.Normalize();
        }
        else if (ActorOwner != null)
        {
            m_missileDir = ActorOwner.transForm.forward;
        }
        #endregion

        // bFrist = true lets a missing target still produce a fallback point along m_missileDir.
        updateTargetPos(true);

        if (ActorOwner == null || ActorOwner.transForm == null)
        {
            m_initDir = m_baseData.initDir;
        }
        else
        {
            //计算子弹方向
            Vector3 euler = ActorOwner.transForm.eulerAngles;
            // initDir is applied as an Euler rotation to the owner's transform, its forward is
            // read, and the original angles are restored, leaving the owner unchanged.
            ActorOwner.transForm.Rotate(m_baseData.initDir);
            m_initDir = ActorOwner.transForm.forward;
            ActorOwner.transForm.eulerAngles = euler;
        }
    }

    public void UnInit()
    {
        m_bObjDirty = true;
    }

    public void PauseEffect(bool bpause)
    {
        m_baseData.isPause = bpause;
        if (MObject != null)
        {
            MObject.PauseEffect(bpause);
        }
    }

    /// <summary>
    /// Visuals are updated before the state machine, so they show the position from the previous
    /// step.
    /// </summary>
    public void update()
    {
        // Delta is measured from this missile's own last update; Start resets m_lastTime so the
        // first move uses a small delta.
        float deltaTime = UnityEngine.Time.time - m_lastTime;
        m_lastTime = UnityEngine.Time.time;

        if (MObject != null)
        {
            MObject.Update(m_targetPos);
        }

        switch (m_state)
        {
            case MissileState.STATE_NONE:
                {
                    Start();
                }
                break;

            case MissileState.STATE_START:
            case MissileState.STATE_ARRIVE:
                {
                    OnWork(deltaTime);
                    //到达目标
                    if (UnityEngine.Time.time > m_arriveTime)
                    {
                        OnArrive();
                    }
                }
                break;
        }

        // Checked on every update, including the one that calls Start, where m_finishTime is
        // already in the future.
        if (UnityEngine.Time.time >= m_finishTime)
        {
            m_state = MissileState.STATE_FINISH;
        }
    }

    /// <summary>
    /// Example: at time 10 with durationTime 2 and effectTime 0.5, arrival is at 12, finish at
    /// 12.5, and snapping is allowed after 10.2.
    /// </summary>
    private void Start()
    {
        m_speed = m_baseData.initSpeed;
        m_turning = true;
        m_currentPos = InitPos;
        m_currentDir = InitDir;
        m_state = MissileState.STATE_START;
        m_startTime = UnityEngine.Time.time;
        m_lastTime = m_startTime;
        m_artEndTime = m_startTime;
        m_arriveTime = m_startTime + m_baseData.durationTime;
        m_finishTime = m_arriveTime + m_baseData.effectTime;
        // Proximity snapping is suppressed for the first 10% of the flight, so a missile spawned
        // at its target does not arrive instantly.
        m_noFixTime = m_startTime + m_baseData.durationTime * 0.1f;
        m_slowDown = m_baseData.slowDown;
    }

    private void OnWork(float deltaTime)
    {
        if (UnityEngine.Time.time > m_artEndTime)
        {
            //跟踪目标
            if (NS_SkillSys.SkillMissileProperty.IsTracking(m_baseData.targetType) && !m_isLostTarget)
            {
                updateTargetPos();
            }
            updateTransform(deltaTime);
        }
    }

    private void OnArrive()
    {
        m_state = MissileState.STATE_ARRIVE;
        m_isArrive = true;

        if (onArrive != null)
        {
            onArrive(this);
        }
    }

    private Vector3 tmpV3 = Vector3.zero;
    /// <summary>
    /// endOffsetType 0 aims at the owner itself; otherwise the target is looked up by targetID. A
    /// missing or dead target marks the missile lost.
    /// </summary>
    private void updateTargetPos(bool bFrist = false)
    {
        if (m_baseData.endOffsetType == 0)
        {
            if (ActorOwner != null)
            {
                CalcTargetPos(ActorOwner);
            }
            else
            {
                m_isLostTarget = true;
            }
        }
        else
        {
            NS_Actor.IActor targetActor = LevelActorMgr.Instance.GetActor(m_baseData.targetID);
            if (targetActor != null && targetActor.IsAlive())
            {
                CalcTargetPos(targetActor);
            }
            else
            {
                m_isLostTarget = true;
                // Later lookups keep the previous target point; only the first computes a
                // fallback.
                if (!bFrist)
                {
                    return;
                }
                //计算丢失目标的坐标
                if (ActorOwner != null)
                {
                    // Fallback point: maxDis along the launch heading from the owner, passed to
                    // IsAboveNavMesh, which may rewrite it, and then shifted by endOffset in the
                    // owner's frame.
                    tmpV3 = ActorOwner.transForm.position + m_missileDir * m_baseData.maxDis;
                    Utility_GameObject.IsAboveNavMesh(tmpV3, ref tmpV3);
                    m_targetPos = tmpV3 + ActorOwner.transForm.TransformPoint(m_baseData.endOffset) - ActorOwner.transForm.position;
                }
            }
        }
    }

    /// <summary>
    /// Aims at the configured bone when one is set and resolvable, otherwise at the actor's root
    /// position.
    /// </summary>
    private void CalcTargetPos(NS_Actor.IActor actor)
    {
        Vector3 targetPos = actor.transForm.position;
        if (m_baseData.endHangPoint != NS_Actor.EnumBone.eInvalidBoneId && m_baseData.endHangPoint != NS_Actor.EnumBone.eRoot
            && actor.AvatarDataCtrl != null)
        {
            Transform endTran = actor.AvatarDataCtrl.GetTransformByEnum(m_baseData.endHangPoint);
            if (endTran != null)
            {
                targetPos = endTran.position;
            }
        }
        // TransformPoint minus position turns endOffset into a world-space vector that follows the
        // actor's rotation and scale.
        Vector3 offset = actor.transForm.TransformPoint(m_baseData.endOffset) - actor.transForm.position;
        m_targetPos = targetPos + offset;
    }

    private void updateTransform(float deltaTime)
    {
        float duration = UnityEngine.Time.time;

        float distance = Vector3.Distance(m_currentPos, m_targetPos);
        // Within 0.1 units after the no-snap window, the missile jumps onto the target and
        // arrives.
        if (distance < 0.1f && duration > m_noFixTime)
        {
            m_currentPos = m_targetPos;
            OnArrive();
            return;
        }

        //统一使用加速度进行计算
        float offsetArt = duration - m_artEndTime;
        //目标方向
        Vector3 targetDir = (m_targetPos - m_currentPos).normalized;

        //判断转向
        float angle = Vector3.Angle(m_currentDir, targetDir);
        bool turning = angle > 0.1f || angle < -0.1f;

        double distM = 0;
        //转向参考时间
        if (m_turning && turning && offsetArt < m_baseData.turnTime)
        {
            if (turning)
            {
                float deltTime = 0;

                // The remaining turn is spread over the remaining turn time. Example: turnTime
                // 0.5, 0.3 elapsed, delta 0.05 gives a 0.25 Slerp step, and a fraction above 1
                // snaps straight to the target direction.
                deltTime = deltaTime / (m_baseData.turnTime - offsetArt);

                if (deltTime > 1.0f)
                {
                    m_currentDir = targetDir;
                }
                else
                {
                    m_currentDir = Vector3.Slerp(m_currentDir, targetDir, deltTime).normalized;
                }
            }
            else
            {
                m_currentDir = targetDir;
            }
            distM = m_speed * deltaTime;
        }
        //转向参考时间过后，按照匀加速运行
        else
        {
            m_turning = false;
            //待运行的时间
            float remainDuration = m_arriveTime - duration;
            //剩余的运行距离 = 路程(亦为总路程) - 速度 * 时间
            double tempD = m_speed * remainDuration;
            tempD = distance - tempD;
            //当前加速度 = 2 * 总路程 / (时间 ^ 2)
            double tempT = remainDuration * remainDuration;
            // From s = v·t + a·t²/2 solved for a. Example: distance 10, speed 2, 2 s left gives
            // (10 − 4)·2/4 = 3, so speed grows by 3·delta.
            double tempF = 2 * tempD / tempT;
            // This slow-down type forbids deceleration, so a negative acceleration is dropped.
            if (m_slowDown == (int)EnumMissile.kMissileSlowDownTypeCannot && tempF < 0)
            {
                tempF = 0;
            }
            m_speed += tempF * deltaTime;
            m_currentDir = targetDir;
            if (m_speed < 0)
            {
                m_speed = 0;
            }
            // The step is capped at the remaining distance, so the missile never passes the target
            // point.
            if (distance < m_speed * deltaTime)
            {
                distM = distance;
            }
            else
            {
                distM = m_speed * deltaTime;
            }
        }

        m_currentPos = m_currentPos + m_currentDir * (float)distM;
    }

    /// <summary>
    /// These getters read the copied config; each returns a neutral default when no config is
    /// present.
    /// </summary>
    public int GetEndEffectID()
    {
        if (m_baseData != null)
        {
            return m_baseData.endEffectID;
        }
        else
        {
            return 0;
        }
    }

    public int GetEndEffectDir()
    {
        if (m_baseData != null)
        {
            return m_baseData.endEffectDir;
        }
        else
        {
            return 0;
        }
    }

    public int GetSummonID()
    {
        if (m_baseData != null)
        {
            return m_baseData.summonID;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// A missile without an owner reports owner ID 0.
    /// </summary>
    public ulong GetOwnerID()
    {
        if (ActorOwner == null)
        {
            return 0;
        }
        return ActorOwner.GetID();
    }

    /// <summary>
    /// Order ID falls back to −1 rather than 0.
    /// </summary>
    public int GetOrderID()
    {
        if (m_baseData != null)
        {
            return m_baseData.orderID;
        }
        else
        {
            return -1;
        }
    }

    public ulong GetTargetID()
    {
        if (m_baseData != null)
        {
            return m_baseData.targetID;
        }
        else
        {
            return 0;
        }
    }

    public int GetGeneration()
    {
        if (m_baseData != null)
        {
            return m_baseData.generation;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Falls back to the shared DummyObj instance instead of null.
    /// </summary>
    public SkillConfig GetSkillCfg()
    {
        if (m_baseData != null)
        {
            return m_baseData.skillCfg;
        }

        return SkillConfig.DummyObj;
    }

    public SkillConfigExtend GetSkillCfgExtend()
    {
        if (m_baseData != null)
        {
            return m_baseData.skillCfgExtend;
        }
        return SkillConfigExtend.DummyObj;
    }

    public NS_SkillSys.SkillInfo GetSkillInfo()
    {
        if (m_baseData != null)
        {
            return m_baseData.skillInfo;
        }
        return null;
    }

    public bool NeedSendSrv()
    {
        return m_baseData != null && m_baseData.needSendSrv;
    }
}
