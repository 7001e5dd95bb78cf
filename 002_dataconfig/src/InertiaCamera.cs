/*
 * Makes a camera trail its followed object with lag by keeping a smoothed point, m_curPos,
 * separate from the object's real position. Each frame it decides whether the object moved, then
 * either advances m_curPos toward the object at the object's measured speed or, after a stop,
 * eases it onto the object over POS_RESET_TIME seconds. The smoothed point feeds the scene
 * quadtree, the grass group and the camera root, which sits at a fixed height offset and aims at
 * the object's mid-height. Setting ForceFollow hands every frame to the parent follow logic
 * instead. m_nFrame restarts at -1 whenever the camera is not in a usable state, so the next
 * usable frame re-reads position and configuration.
 */
using UnityEngine;
using SceneLoad;
using System;

public class InertiaCamera : FollowCamera
{
    enum EnumMotionState
    {
        eMove,
        eStop
    }

    private EnumMotionState m_eMotionState;
    private float m_fStartTime;
    private Vector3 m_targetPos;//移动方向目标点
    private Vector3 m_curPos;
    private Vector3 m_curDir;

    float realTimeSpeed = -1;

    Vector3 lastTargetPos;
    Vector3 currTargetPos;
    /// <summary>
    /// Only read on the first call of CaculateRealTimeSpeed to seed realTimeSpeed; for example,
    /// CurSpeed 4 gives 4 at CURRENT_SCALE 100 and 12 at 300.
    /// </summary>
    float Speed
    {
        get
        {
            if (this.m_followActor != null)
            {
                return this.m_followActor.CurSpeed * CURRENT_SCALE * 0.01f;
            }
            return 3.64f;
        }
    }
    /// <summary>
    /// Switch distance between normal and fast scale. It drops to mFastDistanceMin once the gap
    /// exceeds it and returns to mFastDistanceMax when the gap shrinks back, so the fast mode
    /// persists until the gap falls to 2 or less.
    /// </summary>
    float mFastDistance = 5;
    
    int CURRENT_SCALE = 100;
    bool m_bForceFollow;
    public bool ForceFollow
    {
        get
        {
            return m_bForceFollow;
        }
        // Re-syncing both positions when the flag changes means the inertial path resumes from the
        // object's current spot instead of a stale point.
        set
        {
            this.m_bForceFollow = value;
            if (this.m_followedTransform != null)
            {
                this.m_lastOjbectPos = this.m_followedTransform.position;
            }
            this.m_curPos = this.m_lastOjbectPos;
        }
    }
    /// <summary>
    /// -1 marks "not started"; the first usable frame raises it to 0 and runs the one-time setup.
    /// </summary>
    int m_nFrame = -1;
    //排除定点时快速跟随
    const float mStopDistance = 0.001f;
    const float mFastDistanceMin = 2;
    const float mFastDistanceMax = 5;
    const float POS_RESET_TIME = 3f;

    bool m_bDelayStop = false;
    Vector3 vTmp = Vector3.zero;
    Vector3 vTmp2 = Vector3.zero;

    Vector3 vStartAngles = Vector3.zero;

    const int NORMAL_SCALE = 100; //0.1f
    const int FAST_SCALE = 300;// 0.3f;

    public InertiaCamera(Camera camera)
        : base(camera)
    {
        CameraType = enumCamera.Inertial;
        m_cmrCfg = new CameraSceneCfg(this);
    }

    public override void Initialize(GameObject obj)
    {
        base.Initialize(obj);
        if (this.m_followedTransform != null)
        {
            this.m_lastOjbectPos = this.m_followedTransform.position;
        }
        ReInitCameraHigh();
        OwnerObj.transform.localPosition = Vector3.zero;
        OwnerObj.transform.localEulerAngles = Vector3.zero;
    }

    public override void LateUpdate()
    {
        if (this.ForceFollow)
        {
            base.LateUpdate();
            return;
        }
        Update();
    }

    void Update()
    {
        // Leaving early resets the frame counter, so a return to the usable state repeats the
        // first-frame setup.
        if (!this.IsInvalid())
        {
            this.m_nFrame = -1;
            return;
        }
        this.m_nFrame++;
        if (this.m_nFrame == 0)
        {
            this.m_lastOjbectPos = this.m_followedTransform.position;
            this.m_curPos = this.m_lastOjbectPos;
            this.haveConfig = false;
            if (this.m_cmrCfg != null)
            {
                // A successful scene config skips the fallback and its fov assignment.
                this.haveConfig = this.m_cmrCfg.Init();
            }
            if (!this.haveConfig)
            {
                this.LoadCameraConfig();
                if (this.MainCamera != null)
                {
                    this.MainCamera.fieldOfView = this.fov;
                }
            }
        }

        EnumMotionState eMotion = EnumMotionState.eMove;
        // This must run before m_lastOjbectPos is overwritten below, since it compares this
        // frame's position with the previous one.
        float fDistance = Vector3.Distance(this.m_lastOjbectPos, this.m_followedTransform.position);
        if (fDistance < mStopDistance)
        {
            eMotion = EnumMotionState.eStop;
        }
        SetCurMotionState(eMotion);
        this.m_lastOjbectPos = this.m_followedTransform.position;

        // Speed is measured before the smoothed point moves, and the point is moved before
        // anything reads m_curPos in this frame.
        CaculateRealTimeSpeed();
        UpdateTargetPos();
        if (this.m_cmrCfg != null)
        {
            this.m_cmrCfg.CalcByPos(this.m_curPos);
        }
        SceneLoad.QTree.Instance.update(0f, this.m_curPos);
        if (GrassGrp.Instacne!=null)
        {
            GrassGrp.Instacne.UpdatePos(this.m_curPos, 1f, 1f, false);
        }
        // The root goes to the smoothed point plus the fixed height offset, and it is aimed at the
        // smoothed point raised by half the object's height.
        this.vTmp = this.m_curPos + this.CameraHight + this.sceneDetlaPosAdjust;
        this.vTmp2 = this.m_curPos;
        this.vTmp2.y += this.m_followObjHalfHeight;
        if (this.m_cameraRoot != null)
        {
            this.m_cameraRoot.transform.localPosition = this.vTmp;
        }
        this.OwnerObj.transform.localPosition = this.m_detlaPos;
        // Automatic aiming is skipped on any frame that supplies a delta pose. Because both deltas
        // are zeroed at the end, a delta affects only one frame.
        if (this.m_cameraRoot != null && this.m_detlaPos == Vector3.zero && this.m_detlaAngles == Vector3.zero)
        {
            this.m_cameraRoot.transform.LookAt(this.vTmp2);
        }
        this.OwnerObj.transform.localEulerAngles = this.m_detlaAngles;
        this.m_detlaPos = Vector3.zero;
        this.m_detlaAngles = Vector3.zero;
    }

    //设置运动状态
    private void SetCurMotionState(EnumMotionState e)
    {
        // Repeated calls with the same state do nothing, so m_fStartTime marks when the current
        // state began.
        if (e != m_eMotionState)
        {
            m_eMotionState = e;
            m_fStartTime = Time.time;//设置成当前状态开始的时间
            if (m_eMotionState == EnumMotionState.eMove)//运动状态
            {
                // If the camera was still easing in after a stop, it keeps its lagged point rather
                // than snapping to the object.
                if (!this.m_bDelayStop)
                {
                    this.m_curPos = this.m_followedTransform.position;
                }
                    
                this.m_curDir = Vector3.zero;
            }
            if (m_eMotionState == EnumMotionState.eStop)//停止状态
            {
                m_targetPos = m_followedTransform.position;
                // The flag lets UpdateTargetPos run the timed ease-in until it completes or
                // movement resumes.
                this.m_bDelayStop = true;
            }
        }
    }

    #region Extern Func

    /// <summary>
    /// Places the root at once, and the reset of m_nFrame makes the next usable frame reload the
    /// position and configuration.
    /// </summary>
    public void ResetInertiaCameraPostion()
    {
        if (this.m_cameraRoot != null && this.m_followedTransform != null)
        {
            this.m_cameraRoot.transform.localPosition = this.m_followedTransform.position + this.CameraHight;
            this.m_nFrame = -1;
        }
    }
    #endregion

    #region Camera Config

    void ReInitCameraHigh()
    {
        CameraHight = new Vector3(7.8f, 8.9f, -7f);
    }

    bool haveConfig = false;
    private CameraSceneCfg m_cmrCfg;
    /// <summary>
    /// Both branches set the same height offset and half height. Only the fov differs: it comes
    /// from the config when one exists and is 35 otherwise.
    /// </summary>
    void LoadCameraConfig()
    {
        CameraSceneCfg cmr = CameraSceneCfg.getCameraSceneCfg();
        cmr.InitCameraConfig();
        if (cmr.config != null)
        {
            CameraHight = new Vector3(7.8f, 8.9f, -7f);
            this.SetHalfHeight(0.85f);
            this.fov = cmr.config.fov;
        }
        else
        {
            CameraHight = new Vector3(7.8f, 8.9f, -7f);
            this.SetHalfHeight(0.85f);
            this.fov = 35;
        }
    }

    uint fov = 35;
    #endregion

    #region 各种速度
    void CaculateRealTimeSpeed()
    {
        // A negative value means no measurement has happened yet, so the first call stores the
        // position and seeds the value from Speed.
        if (realTimeSpeed < 0)
        {
            lastTargetPos = this.m_followedTransform.position;
            currTargetPos = lastTargetPos;
            realTimeSpeed = Speed;
            return;
        }
        currTargetPos = this.m_followedTransform.position;
        float passTime = Time.deltaTime;
        // The frame time has a lower limit so the division cannot be by zero. For example, moving
        // 0.1 in 0.02 s gives 5 units per second.
        if (passTime < 0.0004f)
        {
            passTime = 0.0004f;
        }
        realTimeSpeed = Vector3.Distance(currTargetPos, lastTargetPos) / passTime;
        lastTargetPos = currTargetPos;
    }

    #endregion

    //运动状态下求摄像机取代理奥位置
    void UpdateTargetPos()
    {
        float fEplise = GetEclipeTime();
        if (m_eMotionState == EnumMotionState.eMove)
        {
            float fDistance = Vector3.Distance(m_curPos, m_followedTransform.position);
            // Within 0.5 of the object the point stops advancing, and restarting the timer keeps
            // elapsed time measured from the last close approach.
            if (fDistance < 0.5f)
            {
                this.m_curDir = Vector3.zero;
                this.m_fStartTime = Time.time;
                return;
            }
            ResetDirect();
            if (fDistance > mFastDistance)
            {
                this.mFastDistance = mFastDistanceMin;
                this.CURRENT_SCALE = FAST_SCALE;
            }
            else
            {
                this.mFastDistance = mFastDistanceMax;
                this.CURRENT_SCALE = NORMAL_SCALE;
            }
            // The step is one frame's travel at the object's measured speed, along the normalized
            // direction to the object.
            m_curPos += m_curDir * Time.deltaTime * this.realTimeSpeed;
        }
        if (m_eMotionState == EnumMotionState.eStop)//停止状态
        {
            if (!this.m_bDelayStop)
            {
                return;
            }
            // Once POS_RESET_TIME has passed, t is capped at 1 so the point lands exactly on the
            // object and the ease-in ends.
            if (fEplise > POS_RESET_TIME)
            {
                this.m_bDelayStop = false;
                fEplise = POS_RESET_TIME;
            }
            // The interpolation starts from the already-moved point every frame, so with t = 0.5
            // at 1.5 s half of the remaining gap closes in that frame.
            m_curPos = Vector3.Lerp(m_curPos, m_followedTransform.transform.position, fEplise / POS_RESET_TIME);
        }
    }

    float GetEclipeTime()
    {
        return Time.time - m_fStartTime;
    }

    void ResetDirect()
    {
        m_targetPos = m_followedTransform.position;
        m_curDir = m_targetPos - m_curPos;
        m_curDir.Normalize();
    }
}
