/*
 * Runs a touch-driven follow camera that orbits a followed object using pitchAngle, yawAngle and
 * distance. Each LateUpdate it builds a damped look-at point and adds a spherical offset from it.
 * Finger drags set slide targets that SmoothFingerSlider eases toward. MoveToTarget,
 * JoystickMoveToTarget, AutoMoveToTarget, MoveToFocusTarget and MoveToAttackTarget set angle
 * targets that SmootTarget eases toward, each gated by its own stop flag; SlideToTarget eases the
 * distance the same way. Before the camera is placed, raycasts from the look-at point pull the
 * camera in when geometry blocks the view and fade occluding renderers through material alpha or
 * stipple transparency. Initialize must run before Update, and SetFollowObject must supply a
 * target, or Update returns early.
 */
using UnityEngine;
using System.Collections.Generic;
using Framework;
using System;
using LuaInterface;
using dataconfig;
using NS_Actor;
using NS_Player;

/// <summary>
/// Derives the camera's whole placement each frame from three numbers (pitch, yaw, distance) around
/// a look-at point. Most public fields are tuning values that ResetSetting returns to defaults.
/// </summary>
public class FingerBaseCamera : BaseCamera
{
    /// <summary>
    /// Degrees above the horizontal plane through the look-at point; GetCameraOffset puts the
    /// camera distance*sin(pitch) higher than that point, so negative values go below it.
    /// </summary>
    public float pitchAngle = 20f;
    /// <summary>
    /// Degrees around the vertical axis; at 0 the camera sits on the +X side of the look-at point
    /// and at 90 on the +Z side (see GetCameraOffset).
    /// </summary>
    public float yawAngle = -0.6f;
    /// <summary>
    /// When true, OnSingleMove clamps drag-driven yaw to minYawAngle..maxYawAngle; pitch is clamped
    /// during drags whether or not this is set.
    /// </summary>
    public bool isSetYawRange = false;
    public float minBottomPitch = 70f;
    public float moveSpeedForward = 0.01f;
    public float minPitchAngle = -30f;
    public float maxPitchAngle = 70f;
    public float minYawAngle = -360f;
    public float maxYawAngle = 360f;
    public float maxDistance = 18f;
    public float minDistance = 3f;
    public float hideHeroDistance = 1f;
    public bool isEnterFeartureCam = true;
    public bool isHideHeroLayer = false;
    public float moveSpeed = 0.25f;
    public float zoomSpeed = 0.65f;
    /// <summary>
    /// Fraction-per-second factor used by SmootTarget: each frame an angle closes
    /// deltaTime*moveSpeedSmooth of its remaining gap. Every MoveTo* call overwrites it with its
    /// own speed argument.
    /// </summary>
    public float moveSpeedSmooth = 1.5f;

    /// <summary>
    /// Subtracted from every hit distance in CheckCollider so the camera stops slightly in front of
    /// the blocking surface rather than on it.
    /// </summary>
    public float colliderDeltaDis = 0.1f;
    private float _colliderHeight = 0.3f;
    /// <summary>
    /// The setter also recomputes halfPlaneHeightACH, so the probing rectangle in
    /// GetClipPlaneAt/CheckCollider grows or shrinks with this value. That static field is shared
    /// by every instance.
    /// </summary>
    public float colliderHeight
    {
        get
        {
            return _colliderHeight;
        }
        set
        {
            _colliderHeight = value;
            halfPlaneHeightACH = halfPlaneHeight + _colliderHeight;
        }
    }
    public float r2_5DpitchAngle = 0;
    /// <summary>
    /// Used only while isCanOffsetTarget is true: rotated by the followed object's yaw and scaled
    /// by offsetValue. Its y component also serves as the value behind SetHalfHeight/GetHalfHeight.
    /// </summary>
    public Vector3 targetOffset = new Vector3(0, 1.5f, 0);
    public bool isCanOffsetTarget = false;
    public float offsetValue = 1f;
    public float lookPointOffsetValue = 0f;
    /// <summary>
    /// When true, CalcLookAtPos damps from last frame's target position and then adds this frame's
    /// target movement back undamped, so only changes of the offset are smoothed, not the target's
    /// own motion.
    /// </summary>
    public bool onlyOffsetSmooth = true;
    public bool isCanPitchAngle = true;
    public bool isCanFingerZoom = true;
    public bool isCanFingerMove = true;
    public bool isNeedForward = true;

    [HideInInspector]
    public Vector3 m_lastTargetPos;
    [HideInInspector]
    public Vector3 m_lastLookAtPos;
    [HideInInspector]
    public GameObject m_followedObject;
    protected Transform m_followedTransform;
    /// <summary>
    /// SmoothDamp velocity carried from frame to frame; it must persist between calls for the
    /// damping to be continuous.
    /// </summary>
    protected Vector3 m_velocity;
    /// <summary>
    /// Object named by the Lua body-position config; its height above the followed object, minus 1,
    /// gives the ride height used by CheckTargetOffset.
    /// </summary>
    Transform centerTransform;
    /// <summary>
    /// Static, so all instances share the last ride height sampled by GetCurrentHeight.
    /// </summary>
    static float currRideHeight;

    [Space(10)]
    public float smoothTime = 0.3f;
    [Space(10)]
    public float distance = 18f;
    public float distance2_5d = 18f;
    public float distanceCustom2_5d = 18f;
    public float distanceLock2_5d = 12f;
    public float distance3d = 18f;
    public float pitchAngle3d = 18f;
    public float pitchAngle2_5d = 18f;
    public float pitchAngleLock2_5d = 18f;
    /// <summary>
    /// Distance the camera was last forced to by a collision hit; while above EPSINON,
    /// CheckIsCollider keeps probing at distanceDefault to find out when the view is clear again.
    /// </summary>
    protected float lastCloseDistance;
    /// <summary>
    /// Last camera-to-look-at distance for which OcclusionHandlingWithDistance recomputed alpha;
    /// changes of 0.05 or less are ignored.
    /// </summary>
    protected float lastDistance;

    /// <summary>
    /// Look-at offset above the target used when isCanOffsetTarget is false; CheckTargetOffset
    /// rebuilds it from bipPos, headPos, heightBit and ride height.
    /// </summary>
    Vector3 tempLookAtPos;
    /// <summary>
    /// GetCurrentHeight runs only on the first five CheckTargetOffset calls after this counter is
    /// zeroed (ride events, UnInitialize), then the cached ride height is reused.
    /// </summary>
    int computeHeightCount;
    protected bool isCheckCollider = true;

    public bool isXmove = true;
    public bool isYmove = true;
    public const float EPSINON = 0.001f;
    /// <summary>
    /// Set by drags and zooms; the next Update discards any pending m_detlaPos/m_detlaAngles
    /// instead of applying them.
    /// </summary>
    private bool isCloseShock;
    public bool aiMovePlayerAngleBack = false;
    public bool aiMovePlayerDistanceMove = false;
    public bool isStopTiggerInitCameraMove = false;
    public bool isAutoMoving = false;

    /// <summary>
    /// The distance the camera returns to after a collision clears; zooming and InitCamerInfo
    /// overwrite it through SetDefaultDistance.
    /// </summary>
    public float distanceDefault = 2f;
    public bool isJoystickMovePlayerBack = true;
    public bool isAttackMovePlayerBack = true;

    // 是否镜头是否在玩家后面
    public float maxRangeDegree = 45f;
    // 和玩家和镜头的距离
    public float relativeDistance = 13f;

    #region 镜头ts缓存
    public CameraMode currCameraType = CameraMode.Camera3_0D;
    protected CameraSceneCfg camseraSC;
    protected string machineConfig;
    /// <summary>
    /// Snapshot of pitch, distance and yaw stored per level type by RecordTsCameraDic.
    /// </summary>
    protected class CameraTsParam
    {
        public float pitchAngle;
        public float distance;
        public float yawAngle;

        public CameraTsParam(float pitchAngle, float distance, float yawAngle)
        {
            this.pitchAngle = pitchAngle;
            this.distance = distance;
            this.yawAngle = yawAngle;
        }
    }
    /// <summary>
    /// Keyed by levelType; RecordTsCameraDic overwrites the existing entry in place, and
    /// ResetSetting empties it.
    /// </summary>
    protected Dictionary<uint, CameraTsParam> tsDic = new Dictionary<uint, CameraTsParam>();
    public float currRangeDegree = 0;
    /// <summary>
    /// While this stays 0, RecordTsCameraDic records nothing.
    /// </summary>
    protected uint levelType = 0;

    #endregion

    public float addLookAtY = 0.05f;
    /// <summary>
    /// Local look-at heights; InitCamerInfo replaces their y values with the Lua-provided numbers.
    /// Their x and z stay 0, so unitDistancePos only moves the look-at point vertically.
    /// </summary>
    Vector3 bipPos = new Vector3(0, 1.2f, 0);
    Vector3 headPos = new Vector3(0, 1.8f, 0);
    protected bool isMoving = false;
    protected bool isFreshZoom = false;
    protected bool isFingerHandle = false;
    protected bool isFingerProtectTime = false;

    /// <summary>
    /// Per-metre step from bipPos toward headPos applied as distance drops below 7; computed once
    /// in InitCamerInfo from the minDistance in force at that time.
    /// </summary>
    Vector3 unitDistancePos;

    protected NS_Actor.ActorStateComp heroComp;
    /// <summary>
    /// Angle targets that SmootTarget eases toward; ResetSmoothTarget snaps them to the current
    /// angles when easing ends.
    /// </summary>
    protected float targetPitchAngle = 0f;
    protected float targetYawAngle = 0f;
    /// <summary>
    /// Distance target for SlideTarget, always clamped to minDistance..maxDistance when set.
    /// </summary>
    float targetDistance = 0f;
    public bool isResetCamera = false;

    #region 透明ObjAttr
    /// <summary>
    /// Fade state of one occluding renderer. transFlag true means the occlusion ray hit it this
    /// frame (fade out); false means it was not hit (fade back in). curFadeTime is the elapsed fade
    /// time that drives the alpha ratio.
    /// </summary>
    class TransObjAttr
    {
        public bool transFlag = true;
        public Material[] newMaterials;
        public float curFadeTime;
    }
    /// <summary>
    /// Renderers currently faded or fading; an entry is removed only once its material is restored.
    /// </summary>
    private Dictionary<Renderer, TransObjAttr> transObjDic = new Dictionary<Renderer, TransObjAttr>();
    /// <summary>
    /// Reused buffer of keys to remove after enumeration, because a Dictionary cannot be modified
    /// while it is enumerated.
    /// </summary>
    private List<Renderer> transObjClearList = new List<Renderer>();
    #endregion

    #region 滑屏跟随到指定角度或者距离
    /// <summary>
    /// Each flag is false while that kind of eased angle move is in progress; SmootTarget works as
    /// long as any of them is false.
    /// </summary>
    bool isStopSmoothTarAngle = true;
    /// <summary>
    /// False while SlideTarget is easing distance toward targetDistance.
    /// </summary>
    protected bool isStopSlideToTarDistance = true;
    public float slideSpeed = 1.5f;
    bool isStopJoystickMoveToTagAngle = true;
    bool isStopAutoMoveToTagAngle = true;
    bool isStopFocusToTagAngle = true;
    bool isStopAttackToTagAngle = true;
    #endregion

    #region 滑屏
    /// <summary>
    /// Degrees of yaw produced by a drag across the full screen width; InitScreenDegree turns it
    /// into baseXSpeed. With a 1080-pixel-wide screen, 540/1080 gives 0.5 degrees per pixel.
    /// </summary>
    public float widthDegree = 540f;
    public float heightDegree = 100f;
    /// <summary>
    /// Slide targets for yaw (X) and pitch (Y) that SmoothFingerSlider lerps toward.
    /// </summary>
    float targetXAngle = 0f;
    float targetYAngle = 0f;
    /// <summary>
    /// Previous and current touch coordinates. A previous value of 0 means no sample yet, so the
    /// first event of a drag moves nothing.
    /// </summary>
    float lastX;
    float currX;
    float lastY;
    float currY;
    /// <summary>
    /// True when no drag easing is pending; SmoothFingerSlider does nothing while it is set.
    /// </summary>
    bool isSliderOverAngle = true;

    //通过公式获取speed
    public float baseXSpeed;
    public float baseYSpeed;
    //通过一定方式获取
    public float currXSpeed = 0.05f;
    public float xLerpSpeed = 0.3f;
    public float xMinSpeed = 1.05f;
    public float movingXMaxSpeed = 0.6f;
    public float noMovingXMaxSpeed = 0.2f;
    float currXMaxSpeed;

    /// <summary>
    /// Per-frame lerp factor for pitch; it starts from 0 after a completed slide and ramps toward
    /// currYMaxSpeed by addYSpeed each frame.
    /// </summary>
    public float currYSpeed;
    public float addYSpeed = 0.247f;
    public float cutYSpeed = 0.203f;
    public float movingYMaxSpeed = 0.25f;
    public float noMovingYMaxSpeed = 0.295f;
    float currYMaxSpeed;
    #endregion

    #region 碰撞
    /// <summary>
    /// Static near-plane geometry computed by InitColliderInfo and shared by all instances;
    /// GetClipPlaneAt and CheckCollider use it to build the probing rectangle.
    /// </summary>
    private static float halfFieldOfView;
    private static float planeAspect;

    private static float halfPlaneHeight;
    private static float halfPlaneHeightACH;
    private static float halfPlaneWidth;
    private static float nearClipPlaneOffset;

    /// <summary>
    /// Built lazily the first time a mask getter sees value 0, then reused by every instance.
    /// </summary>
    private static LayerMask rayLayerMask;
    private static LayerMask occlusionMask;

    /// <summary>
    /// Distance-to-alpha range for occlusion fading, fetched lazily in
    /// OcclusionHandlingWithDistance.
    /// </summary>
    private CameraOHInfo cameraOHInfo;
    #endregion

    public FingerBaseCamera(Camera camera)
        : base(camera)
    {
        // The distance-slide rate comes from configuration rather than from the field initializer.
        slideSpeed = ConfigUtils.CameraMoveSpeed;
    }

    public override void Initialize(GameObject obj)
    {
        // The base class is initialized first, then camera info; the three listeners added here
        // are removed with identical signatures in UnInitialize.
        base.Initialize(obj);
        InitCamerInfo();
        Messenger.AddListener<uint, IActor>("MSG_CHANGE_BODY", OnBodyChange);
        Messenger.AddListener<IActor>("MSG_GET_ON_RIDE_PHYSICS", OnGetOnRide);
        Messenger.AddListener<IPlayer>("MSG_GET_OFF_RIDE", OnGetOffRide);
    }

    void OnBodyChange(uint changedId, IActor actor)
    {
        if (heroComp != null)
        {
            // Look-at height is scaled by 1.4 while the hero has the eChangeBody state and by 1
            // otherwise. The new value takes effect at the next CheckTargetOffset call.
            heightBit = heroComp.IsBitMaskState(EnumActorState.eChangeBody) ? 1.4f : 1f;
        }
    }

    static float heightBit = 1f;

    /// <summary>
    /// Returns tuning fields and saved snapshots to defaults; it leaves the current follow target,
    /// easing flags and cached transforms untouched.
    /// </summary>
    public void ResetSetting()
    {
        pitchAngle = 20f;
        yawAngle = -0.6f;
        minBottomPitch = 70f;
        moveSpeedForward = 0.01f;
        minPitchAngle = -30f;
        maxPitchAngle = 70f;
        minYawAngle = -360f;
        maxYawAngle = 360f;
        isSetYawRange = false;
        maxDistance = 18f;
        minDistance = 3f;
        hideHeroDistance = 1f;
        moveSpeed = 0.25f;
        zoomSpeed = 0.65f;
        moveSpeedSmooth = 1.5f;

        colliderDeltaDis = 0.1f;
        // Assigns the backing field directly, so halfPlaneHeightACH keeps its previous value until
        // the colliderHeight setter or InitColliderInfo runs.
        _colliderHeight = 0.3f;
        r2_5DpitchAngle = 0f;
        targetOffset = new Vector3(0, 1.5f, 0);
        isCanOffsetTarget = false;
        offsetValue = 1f;
        lookPointOffsetValue = 0f;
        smoothTime = 0.3f;
        distance = 18f;
        distance2_5d = 18f;
        distanceCustom2_5d = 12f;
        distance3d = 18f;
        pitchAngle3d = 18f;
        pitchAngle2_5d = 18f;
        pitchAngleLock2_5d = 18f;
        ohFadeInTime = 0.3f;
        ohDestAlpha = 0.3f;

        tsDic.Clear();
    }

    void OnGetOffRide(IPlayer actor)
    {
        if (LevelActorMgr.Instance.GetHero() == actor)
        {
            // Only the hero's ride events matter. Zeroing the counter makes the next five
            // CheckTargetOffset calls re-sample ride height.
            computeHeightCount = 0;
            CheckTargetOffset();
        }
    }

    void OnGetOnRide(IActor actor)
    {
        if (LevelActorMgr.Instance.GetHero() == actor)
        {
            computeHeightCount = 0;
            CheckTargetOffset();
        }
    }

    void GetCurrentHeight()
    {
        // The value starts at 0 so a missing centerTransform means no ride height. For example, a
        // centre at y=3.2 over a target at y=1.0 gives 1.2, and any negative result is clamped to
        // 0.
        currRideHeight = 0;
        if (centerTransform != null)
        {
            // Reads m_followedTransform, so that transform must be set whenever centerTransform
            // is.
            currRideHeight = centerTransform.position.y - m_followedTransform.position.y - 1;

            if (currRideHeight < 0)
            {
                currRideHeight = 0;
            }
        }
    }

    public override void UnInitialize()
    {
        base.UnInitialize();
        Messenger.RemoveListener<uint, IActor>("MSG_CHANGE_BODY", OnBodyChange);
        Messenger.RemoveListener<IActor>("MSG_GET_ON_RIDE_PHYSICS", OnGetOnRide);
        Messenger.RemoveListener<IPlayer>("MSG_GET_OFF_RIDE", OnGetOffRide);

        // Clears motion state and cached transforms, so Initialize and SetFollowObject are needed
        // again before Update does anything.
        isMoving = false;
        computeHeightCount = 0;
        centerTransform = null;
        m_followedTransform = null;
    }

    /// <summary>
    /// Saves the current pitch, distance and yaw for the active levelType.
    /// </summary>
    protected void RecordTsCameraDic()
    {
        if (levelType > 0)
        {
            if (tsDic.ContainsKey(levelType))
            {
                tsDic[levelType].pitchAngle = pitchAngle;
                tsDic[levelType].distance = distance;
                tsDic[levelType].yawAngle = yawAngle;
            }else
            {
                CameraTsParam param = new CameraTsParam(pitchAngle, distance, yawAngle);
                tsDic[levelType] = param;
            }
        }
    }

    public override void LateUpdate()
    {
        base.LateUpdate();
        // Camera placement happens in LateUpdate, after base.LateUpdate has run.
        Update();
    }

    /// <summary>
    /// Order matters here: angle easing first, then the look-at point, then the distance slide,
    /// then the offset. A collision may change distance, so the offset is recomputed. The shake
    /// deltas are applied to OwnerObj once and then zeroed.
    /// </summary>
    protected virtual void Update()
    {
        // IsInvalid returns true when every required reference is present, so this returns when
        // something is missing.
        if (!IsInvalid())
            return;
        SmoothFingerSlider();
        SmootTarget();

        Vector3 lookAtPos = CalcLookAtPos();
        SlideTarget();

        Vector3 cameraOffset = GetCameraOffset();
        Vector3 cameraPos = lookAtPos + cameraOffset;

        // The ray origin is last frame's look-at point, not this frame's lookAtPos. A true result
        // means distance was changed.
        if (CheckIsCollider(cameraPos, m_lastLookAtPos))
        {
            cameraOffset = GetCameraOffset();
            cameraPos = lookAtPos + cameraOffset;
        }

        if (isCloseShock)
        {
            m_detlaPos = Vector3.zero;
            m_detlaAngles = Vector3.zero;
            isCloseShock = false;
        }
        m_cameraRootTr.position = cameraPos;
        OwnerObj.transform.localPosition = m_detlaPos;
        OwnerObj.transform.localEulerAngles = m_detlaAngles;
        m_cameraRootTr.LookAt(lookAtPos);
        m_detlaPos = Vector3.zero;
        m_detlaAngles = Vector3.zero;

        // These two values become next frame's damping base and collision-ray origin.
        m_lastTargetPos = m_followedTransform.position;
        m_lastLookAtPos = lookAtPos;
    }

    public virtual Vector3 CalcLookAtPos()
    {
        // Only the followed object's yaw is used, so targetOffset turns with its facing but not
        // with its tilt.
        Quaternion targetRotation = Quaternion.Euler(0, m_followedTransform.eulerAngles.y, 0);

        // Picks the damping base; see onlyOffsetSmooth.
        Vector3 target = onlyOffsetSmooth ? m_lastTargetPos : m_followedTransform.position;
        Vector3 lookatPos = Vector3.zero;
        if (isCanOffsetTarget)
        {
            lookatPos = target + targetRotation * targetOffset * offsetValue;
        }
        else
        {
            lookatPos = target + tempLookAtPos;
        }

        // smooth lookAtTarget
        if (smoothTime > 0)
        {
            lookatPos = Vector3.SmoothDamp(m_lastLookAtPos, lookatPos, ref m_velocity, smoothTime);
        }
        // Puts back the target movement left out of the damped base. With onlyOffsetSmooth, if the
        // target moved 0.2 along x since last frame, the damped point shifts by exactly 0.2 more;
        // without it this adds zero.
        lookatPos += (m_followedTransform.position - target);

        return lookatPos;
    }

    //控制头顶是否为零点
    protected void CheckTargetOffset()
    {
        // Starts from bipPos each time, so earlier changes to tempLookAtPos are discarded.
        tempLookAtPos = bipPos;

        float angle = m_cameraRoot.transform.localEulerAngles.x;
        if (angle > 300)
        {
            angle -= 360;
        }

        // Close in, the look-at point rises toward the head. With bipPos.y 1.2, headPos.y 1.8 and
        // minDistance 3, the step is 0.15 per metre: distance 5 gives 1.5 and distance 3 gives
        // 1.8, capped at headPos.y.
        if (distance <= 7)
        {
            if (distance <= 7)
            {
                tempLookAtPos = unitDistancePos * (7 - distance) + bipPos;
            }
            if (tempLookAtPos.y > headPos.y)
            {
                tempLookAtPos.y = headPos.y;
            }
        }

        if (computeHeightCount < 5)
        {
            GetCurrentHeight();
            computeHeightCount++;
        }

        // Scaling comes before the ride height is added, so heightBit never scales the ride height
        // or lookPointOffsetValue.
        tempLookAtPos.y *= heightBit;
        tempLookAtPos.y += currRideHeight;
        tempLookAtPos.y += lookPointOffsetValue;
    }

    /// <summary>
    /// Removes (true) or re-adds (false) the ride height on the current look-at offset. Calls are
    /// not idempotent, and the next CheckTargetOffset rebuilds the value anyway.
    /// </summary>
    public void SetClimbCameraTempLookAtPos(bool isChange)
    {
        if (isChange)
        {
            tempLookAtPos.y -= currRideHeight;
        }
        else
        {
            tempLookAtPos.y += currRideHeight;
        }
    }

    public Vector3 GetTempLookAtPos()
    {
        return tempLookAtPos;
    }

    // 镜头在玩家后方指定角度内
    public bool HasInFollwedRange()
    {
        // Also stores the measured angle in currRangeDegree. The result is true when the
        // horizontal angle between the object's forward and the direction from the object to the
        // camera is below maxRangeDegree.
        currRangeDegree = GetDegreeByCameraAndPlayer();
        if (currRangeDegree < maxRangeDegree)
        {
            return true;
        }
        return false;
    }

    float GetDegreeByCameraAndPlayer()
    {
        Vector3 vectorB = m_cameraRootTr.position - m_followedTransform.position;
        vectorB.y = 0;
        Vector3 vectorA = m_followedTransform.forward;
        vectorA.y = 0;
        // Both vectors are flattened to the ground plane, and 57.29578 converts radians to
        // degrees, giving 0..180. If the camera is straight above, the flattened vector normalizes
        // to zero, the dot is 0 and the result is 90.
        return Mathf.Acos(Vector3.Dot(vectorA.normalized, vectorB.normalized)) * 57.29578f;
    }

    /// <summary>
    /// Same measure with the direction reversed (camera to object), so it always equals 180 minus
    /// GetDegreeByCameraAndPlayer's result.
    /// </summary>
    public float GetDegreeByCameraWatchAndPlayer()
    {
        Vector3 vector = m_followedTransform.position - m_cameraRootTr.position;
        vector.y = 0;
        Vector3 m_forward = m_followedTransform.forward;
        m_forward.y = 0;
        return Mathf.Acos(Vector3.Dot(m_forward.normalized, vector.normalized)) * 57.29578f;
    }

    /// <summary>
    /// Wraps angle2 to within 180 of angle1 before taking the difference. For example, 10 and 350
    /// become 10 and -10, which gives 20; the result is always 0..180.
    /// </summary>
    public float GetTwoAngleOffset(float angle1, float angle2)
    {
        while (angle2 - angle1 > 180)
        {
            angle2 = angle2 - 360;
        }
        while (angle2 - angle1 < -180)
        {
            angle2 = angle2 + 360;
        }
        return Mathf.Abs(angle2 - angle1);
    }

    /// <summary>
    /// Spherical-to-Cartesian offset from the look-at point. With pitch 20, yaw 0 and distance 18
    /// it gives about (16.91, 6.16, 0); with yaw -90 the camera lies on -Z.
    /// </summary>
    Vector3 GetCameraOffset()
    {
        float pitch = 0.017453292f * pitchAngle;
        float yaw = 0.017453292f * yawAngle;

        Vector3 offset;
        offset.x = distance * Mathf.Cos(pitch) * Mathf.Cos(yaw);
        offset.z = distance * Mathf.Cos(pitch) * Mathf.Sin(yaw);
        offset.y = distance * Mathf.Sin(pitch);
        return offset;
    }

    /// <summary>
    /// Places the camera immediately, without collision checks. SmoothDamp still starts from
    /// m_lastLookAtPos, so set that (for example through SetCameraStartInfo) first for an exact
    /// snap.
    /// </summary>
    public void SetCameraPosAfterInit()
    {
        Vector3 lookAtPos = CalcLookAtPos();

        Vector3 cameraOffset = GetCameraOffset();

        Vector3 cameraPos = lookAtPos + cameraOffset;

        m_cameraRoot.transform.position = cameraPos;
        m_cameraRoot.transform.LookAt(lookAtPos);

        m_lastTargetPos = m_followedTransform.position;
        m_lastLookAtPos = lookAtPos;
    }

    /// <summary>
    /// Must run before Update or the angle helpers, because it caches m_cameraRootTr and the
    /// collider plane sizes and reads the hero's state component.
    /// </summary>
    public virtual void InitCamerInfo()
    {
        InitColliderInfo();
        InitScreenDegree();
        ResetSingleMoveArgs();

        if (LevelActorMgr.Instance.GetHero() != null)
        {
            heroComp = LevelActorMgr.Instance.GetHero().actorStateCtrl;
            if (LuaClient.Instance != null && LuaClient.GetMainState() != null)
            {
                LuaFunction getBip = LuaClient.GetMainState().GetFunction("Utils.GetModelBodyPos");
                if (getBip != null)
                {
                    // The Lua string is split on '|' into an object name followed by the bip and
                    // head heights. If the named object is missing, an error is logged and the
                    // default heights stay.
                    string str = getBip.Invoke<string>();
                    getBip.Dispose();
                    getBip = null;
                    string[] allValue = str.Split('|');
                    GameObject obj = GameObject.Find(allValue[0]);
                    if (obj)
                    {
                        centerTransform = obj.transform;
                        bipPos.y = float.Parse(allValue[1]);
                        headPos.y = float.Parse(allValue[2]);
                    }
                    else
                    {
                        Debug.LogErrorFormat("InitCameraInfo Config Error!, wrong config is: {0}", str);
                    }
                }
            }

        }
        // Depends on headPos, bipPos and minDistance as they are now; later changes to any of them
        // do not update it.
        unitDistancePos = (headPos - bipPos) / (7 - minDistance);
        m_cameraRootTr = m_cameraRoot.transform;
        CheckTargetOffset();
        // The starting distance becomes the distance that collision recovery returns to.
        SetDefaultDistance(distance);

    }

    public void SetTargetOffset(float x, float y, float z)
    {
        tempLookAtPos.x += x;
        tempLookAtPos.y += y;
        tempLookAtPos.z += z;
        CheckTargetOffset();
    }

    public virtual void InitCameraConfig(bool setCamera = true)
    {
    }

    public void InitScreenDegree()
    {
        // Screen size is read only here, so a resolution change needs another call to keep drag
        // speed per pixel constant.
        baseXSpeed = widthDegree / Screen.width;
        baseYSpeed = heightDegree / Screen.height;
    }

    /// <summary>
    /// Distance is clamped to minDistance..maxDistance; the angles are taken as given, without
    /// clamping.
    /// </summary>
    public virtual void SetCameraStartInfo(float dis, float pAngle, float yAngle, Vector3 lastTargetPos, Vector3 lastLookPos)
    {
        SetDistance(dis, false);
        pitchAngle = pAngle;
        yawAngle = yAngle;
        m_lastTargetPos = lastTargetPos;
        m_lastLookAtPos = lastLookPos;
    }

    public override void SetCameraStartInfo(float dis, float pAngle, float yAngle)
    {
        SetDistance(dis, false);
        pitchAngle = pAngle;
        yawAngle = yAngle;
    }

    /// <summary>
    /// A null object leaves the previous target in place.
    /// </summary>
    public override void SetFollowObject(GameObject go)
    {
        base.SetFollowObject(go);
        if (go != null)
        {
            m_followedObject = go;
            m_followedTransform = m_followedObject.transform;
        }
    }

    /// <summary>
    /// The current distance is not re-clamped to the new range until the next SetDistance; only the
    /// shadow ratio is refreshed.
    /// </summary>
    public void SetCameraDistance(float minDistance, float maxDistane)
    {
        this.minDistance = minDistance;
        this.maxDistance = maxDistane;
        relativeDistance = maxDistance - minDistance;
        SetShadowDistance();
    }

    /// <summary>
    /// isForce lowers the floor to 0.011 so collision can pull the camera nearer than minDistance.
    /// With min 3 and max 18, SetDistance(1) gives 3, SetDistance(1, true) gives 1, and 25 gives
    /// 18.
    /// </summary>
    public virtual float SetDistance(float dst, bool isForce = false)
    {
        float tMin = isForce ? 0.011f : minDistance;
        dst = Mathf.Clamp(dst, tMin, maxDistance);
        return SetDistanceDirection(dst);
    }

    /// <summary>
    /// Only the lower bound applies; any larger value is accepted.
    /// </summary>
    public float SetDistanceOnlyAdjustMin(float dst)
    {
        dst = Mathf.Max(dst, minDistance);
        return SetDistanceDirection(dst);
    }

    /// <summary>
    /// No clamping here. Every call refreshes the shadow distance, sends MSG_DISTANCE_CHANGE to Lua
    /// and calls OnDistanceChange, and during slides or collisions that happens every frame.
    /// </summary>
    public float SetDistanceDirection(float dst)
    {
        distance = dst;
        SetShadowDistance();
        LuaNotifier.Instance.dispatchCmd<float>("MSG_DISTANCE_CHANGE", distance);
        OnDistanceChange();
        return distance;
    }

    public void SetShadowDistance()
    {
        // The ratio is distance / relativeDistance. For example, 9/13 is about 0.69, and 18/13
        // exceeds 1. EPSINON keeps a zero range from dividing by zero.
        ShadowSetting.SmoothStepShadowDistance((distance - 0f) / Mathf.Max(relativeDistance, EPSINON));
    }

    protected virtual void OnDistanceChange()
    {
    }

    public override void SetHalfHeight(float h)
    {
        targetOffset.y = h;
    }

    public override float GetHalfHeight()
    {
        return targetOffset.y;
    }

    public bool IsCameraOnPlayerBack()
    {
        return false;
    }

    /// <summary>
    /// Returns true only when the followed object, its transform, OwnerObj and m_cameraRoot are all
    /// present.
    /// </summary>
    public bool IsInvalid()
    {
        if (m_followedObject == null || m_followedTransform == null || OwnerObj == null)
        {
            return false;
        }
        if (m_cameraRoot == null)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// 滑屏
    /// </summary>
    void SmootTarget()
    {
        // Exponential approach: with a 30 degree gap, speed 3.5 and a 1/60 s frame, the angle
        // moves 1.75 degrees. Easing ends only when both gaps are within EPSINON.
        if (!isStopSmoothTarAngle || !isStopJoystickMoveToTagAngle
            || !isStopAutoMoveToTagAngle || !isStopFocusToTagAngle || !isStopAttackToTagAngle)
        {
            bool isStopSmootAngle = true;
            if (Mathf.Abs(targetPitchAngle - pitchAngle) > EPSINON)
            {
                pitchAngle += Time.deltaTime * moveSpeedSmooth * (targetPitchAngle - pitchAngle);
                isStopSmootAngle = false;
            }

            if (Mathf.Abs(targetYawAngle - yawAngle) > EPSINON)
            {
                yawAngle += Time.deltaTime * moveSpeedSmooth * (targetYawAngle - yawAngle);
                isStopSmootAngle = false;
            }

            if (isStopSmootAngle)
            {
                // Ending clears every angle-move flag. In 2.5D modes vertical dragging is then
                // turned off, and horizontal dragging is allowed except in lock mode.
                ResetSmoothTarget();

                if (Be2_5DCamera())
                {
                    if (currCameraType == CameraMode.CameraLock2_5D)
                    {
                        isXmove = false;
                    }
                    else
                    {
                        isXmove = true;
                    }
                    isYmove = false;
                }
            }
        }
    }

    /// <summary>
    /// Aligning the targets with the current angles means a later call that sets only one target
    /// (such as AutoMoveToTarget in 2.5D) keeps the other angle where it is.
    /// </summary>
    protected void ResetSmoothTarget()
    {
        isStopJoystickMoveToTagAngle = true;
        isStopTiggerInitCameraMove = true;
        isStopSmoothTarAngle = true;
        isStopAutoMoveToTagAngle = true;
        isStopFocusToTagAngle = true;
        isStopAttackToTagAngle = true;

        targetPitchAngle = pitchAngle;
        targetYawAngle = yawAngle;
    }

    /// <summary>
    /// Each frame distance closes deltaTime*slideSpeed of the gap through SetDistance, so it stays
    /// within the distance range and notifies listeners each frame.
    /// </summary>
    public virtual void SlideTarget()
    {
        if (!isStopSlideToTarDistance)
        {
            bool isStopSmoothDistance = true;
            if (Mathf.Abs(targetDistance - this.distance) > EPSINON)
            {
                SetDistance(this.distance + Time.deltaTime * slideSpeed * (targetDistance - this.distance));
                isStopSmoothDistance = false;
            }
            if (isStopSmoothDistance)
            {
                StopSlideToTarDistance();
            }
        }
    }

    public void SetDefaultDistance(float dst)
    {
        this.distanceDefault = dst;
    }

    public void SlideToTarget(float distance)
    {
        isStopSlideToTarDistance = false;
        targetDistance = Mathf.Clamp(distance, minDistance, maxDistance);
    }

    /// <summary>
    /// Wraps the yaw target to within 180 degrees of the current yaw so easing takes the short way.
    /// With yaw 170 and target -170, the target becomes 190 and the camera turns +20 instead of
    /// -340.
    /// </summary>
    public void CorrectTargetAngle()
    {
        while (targetYawAngle - yawAngle > 180)
        {
            targetYawAngle = targetYawAngle - 360;
        }
        while (targetYawAngle - yawAngle < -180)
        {
            targetYawAngle = targetYawAngle + 360;
        }

        targetPitchAngle = Mathf.Clamp(targetPitchAngle, minPitchAngle, maxPitchAngle);
    }

    /// <summary>
    /// Unconditional: cancels finger slides and every other eased angle move, then starts its own
    /// easing.
    /// </summary>
    public void MoveToTarget(float pAngle, float yAngle, float speed = 1.5f)
    {
        StopAllAngleBufferMove();
        isStopSmoothTarAngle = false;
        this.targetPitchAngle = pAngle;
        this.targetYawAngle = yAngle;
        moveSpeedSmooth = speed;
        CorrectTargetAngle();
    }

    /// <param name="speed">角色点击移动或者移动时的摄像机快速到背后，手滑慢慢到背后</param>
    public void JoystickMoveToTarget(float pAngle, float yAngle, float speed)
    {

        // Applies only when joystick follow is enabled, no drag easing is pending, the camera is
        // outside the follow range, and no focus or attack move is running. Checking the range
        // also updates currRangeDegree.
        if (isJoystickMovePlayerBack && isSliderOverAngle && !HasInFollwedRange() && isStopFocusToTagAngle && isStopAttackToTagAngle)
        {
            isStopJoystickMoveToTagAngle = false;
            this.targetPitchAngle = pAngle;
            this.targetYawAngle = yAngle;
            moveSpeedSmooth = speed;
            CorrectTargetAngle();
        }
    }

    /// <summary>
    /// 战斗
    /// </summary>
    public void AutoMoveToTarget(float pAngle, float yAngle, float speed)
    {
        // Exact float comparison: any difference at all from the current angles goes on to the
        // guards below.
        if (pAngle == this.pitchAngle && yAngle == this.yawAngle)
        {
            return;
        }

        if (isSliderOverAngle && !isMoving && isStopFocusToTagAngle && isAutoMoving && aiMovePlayerAngleBack
            && currCameraType != CameraMode.CameraLock2_5D)
        {
            isStopAutoMoveToTagAngle = false;
            // In 2.5D modes pitch is left as it is and only yaw follows.
            if (!Be2_5DCamera())
            {
                this.targetPitchAngle = pAngle;
            }
            this.targetYawAngle = yAngle;
            moveSpeedSmooth = speed;
            CorrectTargetAngle();
        }
    }

    /// <summary>
    /// 目标锁定
    /// </summary>
    public void MoveToFocusTarget(float pAngle, float yAngle = 0, float speed = 1.5f)
    {
        // A yaw of exactly 0 means "keep the current yaw target", so a real yaw of 0 cannot be
        // requested here; pitch changes only while isYmove is true.
        if (isSliderOverAngle && !isMoving)
        {
            isStopFocusToTagAngle = false;
            moveSpeedSmooth = speed;
            if (isYmove)
            {
                this.targetPitchAngle = pAngle;
            }
            if (yAngle != 0f)
            {
                this.targetYawAngle = yAngle;
            }
            CorrectTargetAngle();
        }
    }
    /// <summary>
    /// 战斗
    /// </summary>
    public void MoveToAttackTarget(float pAngle, float yAngle, float speed = 1.5f)
    {
        // Blocked while a focus move is running, so focus takes priority over attack.
        if (isSliderOverAngle && !isMoving && isStopFocusToTagAngle)
        {
            isStopAttackToTagAngle = false;
            moveSpeedSmooth = speed;
            if (isYmove)
            {
                this.targetPitchAngle = pAngle;
            }
            this.targetYawAngle = yAngle;
            CorrectTargetAngle();
        }
    }

    /// <summary>
    /// Yaw -90 minus the object's facing puts the camera behind it: facing 0 (forward +Z) gives yaw
    /// -90, an offset along -Z. The smooth 2.5D path keeps pitch and slides to distance2_5d, while
    /// the instant non-lock path uses distanceCustom2_5d.
    /// </summary>
    public virtual void ResetCamera(bool isSmooth)
    {
        if (Be2_5DCamera())
        {
            if (isSmooth)
            {
                if (m_followedTransform != null)
                {
                    MoveToTarget(pitchAngle, -90f - m_followedTransform.rotation.eulerAngles.y, 3.5f);
                }
                if (currCameraType == CameraMode.CameraLock2_5D)
                {
                    SlideToTarget(distanceLock2_5d);
                }
                else
                {
                    SlideToTarget(distance2_5d);
                }
            }
            else
            {
                if (m_followedTransform != null)
                {
                    yawAngle = -90f - m_followedTransform.rotation.eulerAngles.y;
                }
                if (currCameraType == CameraMode.CameraLock2_5D)
                {
                    SetDistance(distanceLock2_5d, false);
                }
                else
                {
                    SetDistance(distanceCustom2_5d, false);
                }
            }
        }
        else
        {
            if (isSmooth)
            {
                // Aligning the slide targets with the current angles keeps a pending finger slide
                // from pulling the camera back afterwards.
                targetXAngle = yawAngle;
                targetYAngle = pitchAngle;
                if (m_followedTransform != null)
                {
                    MoveToTarget(pitchAngle3d, -90f - m_followedTransform.rotation.eulerAngles.y, 3.5f);
                    SlideToTarget(distance3d);
                }
            }
            else
            {
                if (m_followedTransform != null)
                {
                    pitchAngle = pitchAngle3d;
                    yawAngle = -90f - m_followedTransform.rotation.eulerAngles.y;
                    SetDistance(distance3d, false);
                }
            }
        }
    }

    /// <summary>
    /// 重置镜头
    /// </summary>
    /// <param name="targetTr">朝向目标</param>
    public virtual void ResetCamera(bool isSmooth, Transform targetTr)
    {
        // Does nothing without a target transform, and only logs a warning when no object is being
        // followed.
        if (targetTr == null)
        {
            return;
        }
        if (m_followedTransform == null)
        {
            Debug.LogWarning("m_followedTransform is null");
            return;
        }

        Vector3 cameraForward = (targetTr.position - m_followedTransform.position).normalized;
        // Heading from the followed object to targetTr. For a target due +X, y is 90, so yaw -180
        // puts the camera on -X, looking past the object toward the target.
        float y = Quaternion.FromToRotation(Vector3.forward, cameraForward).eulerAngles.y;

        if (Be2_5DCamera())
        {
            if (isSmooth)
            {
                MoveToTarget(pitchAngle, -90f - y, 3.5f);
                if (currCameraType == CameraMode.CameraLock2_5D)
                {
                    SlideToTarget(distanceLock2_5d);
                }
                else
                {
                    SlideToTarget(distance2_5d);
                }
            }
            else
            {
                yawAngle = -90f - y;
                if (currCameraType == CameraMode.CameraLock2_5D)
                {
                    SetDistance(distanceLock2_5d, false);
                }
                else
                {
                    SetDistance(distanceCustom2_5d, false);
                }
            }
        }
        else
        {
            if (isSmooth)
            {
                targetXAngle = yawAngle;
                targetYAngle = pitchAngle;
                if (m_followedTransform != null)
                {
                    MoveToTarget(pitchAngle3d, -90f - y, 3.5f);
                    SlideToTarget(distance3d);
                }
            }
            else
            {
                if (m_followedTransform != null)
                {
                    pitchAngle = pitchAngle3d;
                    yawAngle = -90f - y;
                    SetDistance(distance3d, false);
                }
            }
        }
    }

    /// <summary>
    /// Lua is notified only when the state actually changes.
    /// </summary>
    private void ChangeResetCameraState(bool isShow)
    {
        if (isResetCamera != isShow)
        {
            isResetCamera = isShow;
            LuaNotifier.Instance.dispatchCmd<bool>("MSG_ISRESETCAMERA", isResetCamera);
        }
    }

    /// <summary>
    /// 停止位移缓冲
    /// </summary>
    public virtual void StopMoveToTarAngle()
    {
        // With pitch control disabled, this call leaves a MoveToTarget easing running.
        if (isCanPitchAngle)
        {
            isStopSmoothTarAngle = true;
        }
    }

    public virtual void StopSlideToTarDistance()
    {
        isStopSlideToTarDistance = true;
    }

    /// <summary>
    /// Ends the collision-recovery probing in CheckIsCollider.
    /// </summary>
    public virtual void StopColliderDistance()
    {
        lastCloseDistance = 0;
    }
    public virtual void StopJoystickMoveToTarAngel()
    {
        isStopJoystickMoveToTagAngle = true;
    }

    public virtual void StopAutoMoveToTarAngel()
    {
        isStopAutoMoveToTagAngle = true;
    }

    public virtual void StopFocusToTarAngel()
    {
        isStopFocusToTagAngle = true;
    }

    public virtual void StopAttackToTarAngel()
    {
        isStopAttackToTagAngle = true;
    }

    #region 缓冲位置的一键停止
    /// <summary>
    /// Zeroing the touch samples makes the next drag start without a jump from stale coordinates.
    /// </summary>
    void StopSingleMoveAngle()
    {
        isSliderOverAngle = true;
        lastX = 0f;
        lastY = 0f;
        currX = 0f;
        currY = 0f;
    }

    public virtual void StopAllBufferMove()
    {
        StopAllDistanceBufferMove();
        StopAllAngleBufferMove();
    }

    public virtual void StopAllDistanceBufferMove()
    {
        StopSlideToTarDistance();
    }

    public virtual void StopAllAngleBufferMove()
    {
        StopSingleMoveAngle();
        StopOtherAngleBufferMove();
    }

    public virtual void StopOtherAngleBufferMove()
    {
        StopMoveToTarAngle();
        StopJoystickMoveToTarAngel();
        StopAutoMoveToTarAngel();
        StopFocusToTarAngel();
        StopAttackToTarAngel();
    }

    //REST单次摄像机move的参数
    void ResetSingleMoveArgs()
    {
        isSliderOverAngle = true;
        targetXAngle = yawAngle;
        targetYAngle = pitchAngle;
        lastX = 0f;
        currX = 0f;
        lastY = 0f;
        currY = 0f;
    }
    #endregion

    #region 摄像机缓冲 滑屏 滑屏不变时每次增加的速度通过外部控制
    protected override void OnSingleMove(float x, float y, Vector2 pos)
    {
        // If a MoveToTarget easing is running or no slide is pending, the slide targets restart
        // from the current angles rather than from old targets.
        if (!isStopSmoothTarAngle || isSliderOverAngle)
        {
            targetXAngle = yawAngle;
            targetYAngle = pitchAngle;
        }
        // First event of a new drag: it clears the touch samples, so the delta is measured only
        // from the second event on.
        if (!isMoving)
        {
            SetIsMoving(true);
            lastX = 0f;
            currX = 0f;
            lastY = 0f;
            currY = 0f;
        }

        if (isCanFingerMove)
        {
            if (isXmove)
            {
                lastX = currX;
                currX = pos.x;
                // With baseXSpeed 0.5, moving the finger from x=400 to x=460 lowers the yaw target
                // by 30 degrees. A touch exactly at coordinate 0 counts as having no previous
                // sample.
                if (lastX != 0)
                {
                    isSliderOverAngle = false;
                    targetXAngle = targetXAngle - (currX - lastX) * baseXSpeed;
                }
                if (isSetYawRange)
                {
                    targetXAngle = ClampAngle(targetXAngle, minYawAngle, maxYawAngle);
                }
            }

            if (isCanPitchAngle && isYmove)
            {
                lastY = currY;
                currY = pos.y;

                if (lastY != 0)
                {
                    isSliderOverAngle = false;
                    targetYAngle = targetYAngle - (currY - lastY) * baseYSpeed;
                }
                targetYAngle = ClampAngle(targetYAngle, minPitchAngle, maxPitchAngle);
            }
            isCloseShock = true;
            CheckTargetOffset();

            // A drag overrides every other eased angle move. The SmootTarget targets are synced so
            // a later ResetSmoothTarget does not snap back.
            StopOtherAngleBufferMove();
            if (isCanPitchAngle)
            {
                targetPitchAngle = targetYAngle;
            }
            targetYawAngle = targetXAngle;
        }
    }

    /// <summary>
    /// 平滑滑屏结果
    /// </summary>
    void SmoothFingerSlider()
    {
        if (!isSliderOverAngle)
        {
            // Yaw values are wrapped by one turn and clamped to ±360 before comparing. Within 0.1
            // degree the yaw snaps to the target so the slide can finish.
            if (Mathf.Abs(ClampAngle(yawAngle, -360, 360) - ClampAngle(targetXAngle, -360, 360)) < 0.1f)
            {
                targetXAngle = ClampAngle(targetXAngle, -360, 360);
                yawAngle = targetXAngle;
            }

            if (Mathf.Abs(pitchAngle - targetYAngle) < 0.1)
            {
                pitchAngle = targetYAngle;
            }

            // Exact equality is reachable only through the snaps above. On finish, the yaw factor
            // restarts at xMinSpeed and the pitch factor at 0.
            if (yawAngle == targetXAngle && pitchAngle == targetYAngle)
            {
                StopSingleMoveAngle();

                currXSpeed = xMinSpeed;
                currYSpeed = 0;
            }
            else
            {
                currXMaxSpeed = movingXMaxSpeed;//毫无疑问恒定速度越大，移动的越快, 当前用于识别上下滑跟左右滑
                if (!isMoving)
                {
                    currXMaxSpeed = noMovingXMaxSpeed;
                }
                currYMaxSpeed = movingYMaxSpeed;//毫无疑问恒定速度越大，移动的越快,
                if (!isMoving)
                {
                    currYMaxSpeed = noMovingYMaxSpeed;
                }

                // Mathf.Lerp clamps its factor to 0..1. Starting from xMinSpeed 1.05 while
                // dragging, the factor becomes 1.05+(0.6-1.05)*0.3=0.915, so the first frame
                // covers 91.5% of the yaw gap.
                currXSpeed = Mathf.Lerp(currXSpeed, currXMaxSpeed, xLerpSpeed);
                currYSpeed = Mathf.Lerp(currYSpeed, currYMaxSpeed, addYSpeed);

                yawAngle = Mathf.Lerp(yawAngle, targetXAngle, currXSpeed);
                pitchAngle = Mathf.Lerp(pitchAngle, targetYAngle, currYSpeed);
            }
        }
    }

    protected override void OnSlideMoveFinish(float xValue, float yValue)
    {
        // Releasing the finger only lowers the easing speed caps; SmoothFingerSlider keeps easing
        // toward the last targets.
        SetIsMoving(false);
    }

    #endregion

    /// <summary>
    /// Each zoom event moves zoomSpeed metres: INTING brings the camera closer and OUTING moves it
    /// away. Distance slides are cancelled, the new distance becomes the collision-recovery
    /// default, and the look-at height is refreshed because it depends on distance.
    /// </summary>
    protected override void FreshZoom(float zoomDelta, ZoomTouchState zoomState)
    {
        if (isCanFingerZoom)
        {
            if (zoomState != ZoomTouchState.NONE)
            {
                StopAllDistanceBufferMove();

                if (zoomState == ZoomTouchState.INTING)
                {
                    distance -= zoomSpeed;
                }
                else if (zoomState == ZoomTouchState.OUTING)
                {
                    distance += zoomSpeed;
                }
                FreshZoomFinish(zoomState);
                zoomState = ZoomTouchState.NONE;
                SetDistance(distance);
                SetDefaultDistance(distance);
                pitchAngle = ClampAngle(pitchAngle, minPitchAngle, maxPitchAngle);
                // Clearing this ends collision recovery, so the zoomed distance is not replaced by
                // the next probe.
                lastCloseDistance = 0;
                isCloseShock = true;
                SetIsFreshZoom(true);
                CheckTargetOffset();
            }
        }
    }

    protected virtual void FreshZoomFinish(ZoomTouchState zoomState)
    {
    }

    protected override void OnZoomMoveFinish(ZoomTouchState lastZoomState, ZoomTouchState zoomState)
    {
        if (isCanFingerZoom)
        {
            SetIsFreshZoom(false);
        }
    }

    void SetIsMoving(bool value)
    {
        // The XOR makes only real changes go through to CheckIsFingerHandle.
        if (isMoving ^ value)
        {
            isMoving = value;
            CheckIsFingerHandle();
        }
    }

    void SetIsFreshZoom(bool value)
    {
        if (isFreshZoom ^ value)
        {
            isFreshZoom = value;
            CheckIsFingerHandle();
        }
    }

    void CheckIsFingerHandle()
    {
        // Finger handling is active while a drag or a zoom is in progress.
        bool value = isMoving || isFreshZoom;
        if (isFingerHandle ^ value)
        {
            // On release the protection window opens: isFingerProtectTime stays true until the
            // timer set for ConfigUtils.AttackDelayTimeByFingerHandle fires. Any earlier timer is
            // removed first.
            if (isFingerHandle == true && value == false)
            {
                StopFingeProtectedTimer();
                isFingerProtectTime = true;
                //注意脚本调度机制换成协议可能引起Timer异常问题，如需配合使用请先了解Timer机制（测试过程中碰到同样的问题）
                GlobalTimer.Instance.SetTimer(ConfigUtils.AttackDelayTimeByFingerHandle, OnFingeProtectTimer);
            }
            isFingerHandle = value;
            // OnFingerHandleChange runs on every change, both press and release.
            OnFingerHandleChange();
        }
    }

    protected virtual void OnFingerHandleChange()
    {

    }

    void StopFingeProtectedTimer()
    {
        isFingerProtectTime = false;
        GlobalTimer.Instance.RemoveTimer(OnFingeProtectTimer);
    }

    void OnFingeProtectTimer(float deltaTime)
    {
        StopFingeProtectedTimer();
    }

    /// <summary>
    /// Wraps by one turn only, then clamps. For example, -400 becomes -40, while -800 becomes -440
    /// and is clamped to min.
    /// </summary>
    protected static float ClampAngle(float angle, float min, float max)
    {
        if (angle < -360)
            angle += 360;
        if (angle > 360)
            angle -= 360;
        return Mathf.Clamp(angle, min, max);
    }

    #region 防视线遮挡、拉伸

    /// <summary>
    /// Corners of the probing rectangle used for the two corner rays in CheckCollider.
    /// </summary>
    public struct ClipPlaneVertexes
    {
        public Vector3 UpperLeft;
        public Vector3 UpperRight;
        public Vector3 LowerLeft;
        public Vector3 LowerRight;
    }

    /// <summary>
    /// Uses the camera's current orientation, which is last frame's, because Update rotates the
    /// root after collision checks. The rectangle's half height includes colliderHeight.
    /// </summary>
    ClipPlaneVertexes GetClipPlaneAt(Vector3 pos)
    {
        ClipPlaneVertexes ret = new ClipPlaneVertexes();
        if (m_camera == null)
        {
            return ret;
        }
        Transform camTransform = m_camera.transform;

        ret.UpperLeft = pos - camTransform.right * halfPlaneWidth;
        ret.UpperLeft += camTransform.up * halfPlaneHeightACH;
        ret.UpperLeft += camTransform.forward * nearClipPlaneOffset;

        ret.UpperRight = pos + camTransform.right * halfPlaneWidth;
        ret.UpperRight += camTransform.up * halfPlaneHeightACH;
        ret.UpperRight += camTransform.forward * nearClipPlaneOffset;

        ret.LowerLeft = pos - camTransform.right * halfPlaneWidth;
        ret.LowerLeft -= camTransform.up * halfPlaneHeightACH;
        ret.LowerLeft += camTransform.forward * nearClipPlaneOffset;

        ret.LowerRight = pos + camTransform.right * halfPlaneWidth;
        ret.LowerRight -= camTransform.up * halfPlaneHeightACH;
        ret.LowerRight += camTransform.forward * nearClipPlaneOffset;

        return ret;
    }

    protected void InitColliderInfo()
    {
        if (isCheckCollider && m_camera != null)
        {
            // With a near plane of 0.3 and a 60 degree field of view, halfPlaneHeight is about
            // 0.173. At 16:9 the half width is about 0.308, and with colliderHeight 0.3 the
            // enlarged half height is 0.473.
            halfFieldOfView = (m_camera.fieldOfView / 2) * Mathf.Deg2Rad;
            planeAspect = m_camera.aspect;

            nearClipPlaneOffset = m_camera.nearClipPlane;
            halfPlaneHeight = nearClipPlaneOffset * Mathf.Tan(halfFieldOfView);
            halfPlaneWidth = halfPlaneHeight * planeAspect;
            halfPlaneHeightACH = halfPlaneHeight + colliderHeight;
        }
    }

    /// <summary>
    /// Returns -1 when nothing is hit. Otherwise it returns the nearest hit, measured from
    /// m_lastLookAtPos, among the centre ray and the upper-left and lower-right corner rays, minus
    /// colliderDeltaDis and clamped to 0.011..maxDistance; a hit at 5.0 gives 4.9.
    /// </summary>
    float CheckCollider(Vector3 cameraPos, Vector3 targetPos, float toDis)
    {
        float hitDis = -1;

        // check ray collider

        RaycastHit hit;
        if (Physics.Raycast(targetPos, (cameraPos - targetPos).normalized, out hit, toDis, GetRayLayerMask()))
        {
            hitDis = Vector3.Distance(hit.point, m_lastLookAtPos);
        }

        ClipPlaneVertexes cpv = GetClipPlaneAt(targetPos);

        Vector3 UpperLeft = cameraPos - m_camera.transform.right * halfPlaneWidth + m_camera.transform.up * halfPlaneHeightACH + m_camera.transform.forward * nearClipPlaneOffset;
        Vector3 UpperRight = cameraPos + m_camera.transform.right * halfPlaneWidth + m_camera.transform.up * halfPlaneHeightACH + m_camera.transform.forward * nearClipPlaneOffset;
        Vector3 LowerLeft = cameraPos - m_camera.transform.right * halfPlaneWidth - m_camera.transform.up * halfPlaneHeightACH + m_camera.transform.forward * nearClipPlaneOffset;
        Vector3 LowerRight = cameraPos + m_camera.transform.right * halfPlaneWidth - m_camera.transform.up * halfPlaneHeightACH + m_camera.transform.forward * nearClipPlaneOffset;

        CheckClipPanelCollider(cameraPos, cpv.UpperLeft, UpperLeft, toDis, ref hitDis);
        CheckClipPanelCollider(cameraPos, cpv.LowerRight, LowerRight, toDis, ref hitDis);

        if (hitDis != -1)
        {
            hitDis = Mathf.Clamp(hitDis - colliderDeltaDis, 0.011f, maxDistance);
        }

        return hitDis;
    }

    void CheckClipPanelCollider(Vector3 cameraPos, Vector3 targetPos, Vector3 clipPanelPos, float toDis, ref float closeDis)
    {
        float hitDis = -1;
        RaycastHit hit;
        if (Physics.Raycast(targetPos, (clipPanelPos - targetPos).normalized, out hit, toDis, GetRayLayerMask()))
        {
            // The hit point is shifted by the corner's offset from the camera, so a corner hit is
            // expressed as a distance along the centre line. Only a nearer hit, or the first one,
            // replaces closeDis.
            hitDis = Vector3.Distance(hit.point - clipPanelPos + cameraPos, m_lastLookAtPos);
            if (hitDis < closeDis || closeDis == -1)
            {
                closeDis = hitDis;
            }
        }
    }

    /// <summary>
    /// Order: first advance fades for renderers hit last frame, then rescale alpha for the new
    /// distance, then cast one occlusion ray. Finally fade back whatever this ray did not mark
    /// again.
    /// </summary>
    void CheckOcclusionColider(Vector3 cameraPos, Vector3 targetPos, float toDis)
    {
        UpdateOHTransparentObject();

        OcclusionHandlingWithDistance(toDis);

        RaycastHit hit;
        if (Physics.Raycast(targetPos, (cameraPos - targetPos).normalized, out hit, toDis, GetOcclusionMask()))
        {
            // On these two layers only colliders tagged OHObject fade (any collider in lock 2.5D
            // mode); colliders on other mask layers always fade.
            if (hit.collider.gameObject.layer == LayerMask.NameToLayer("FarScene") ||
                hit.collider.gameObject.layer == LayerMask.NameToLayer("SceneLagerObj"))
            {
                if (hit.collider.CompareTag("OHObject") || currCameraType == CameraMode.CameraLock2_5D)
                {
                    if (!hit.collider.isTrigger)
                    {
                        // A non-convex MeshCollider cannot be a trigger in Unity, so the collider
                        // is made convex before being switched to a trigger.
                        MeshCollider m = hit.collider as MeshCollider;
                        if (m != null)
                        {
                            m.convex = true;
                        }
                        hit.collider.isTrigger = true;
                    }
                    UpdateOcclusionHandlingHitInfo(hit);
                }
            }
            else
            {
                if (!hit.collider.isTrigger)
                {
                    MeshCollider m = hit.collider as MeshCollider;
                    if (m != null)
                    {
                        m.convex = true;
                    }

                    hit.collider.isTrigger = true;
                }
                UpdateOcclusionHandlingHitInfo(hit);
            }
        }

        // In lock 2.5D mode, restoring is left to ResumeOHTransparentObjectByLock2_5D, which
        // CheckIsCollider calls when nothing blocks the view.
        if (currCameraType != CameraMode.CameraLock2_5D)
        {
            ResumeOHTransparentObject();
        }
    }


    public override void OnDrawGizmos()
    {
    }

    /// <summary>
    /// Returns true only when it changed distance, which makes Update recompute the offset. In lock
    /// 2.5D mode the camera is never pulled in; only the stipple fading is managed.
    /// </summary>
    bool CheckIsCollider(Vector3 cameraPos, Vector3 targetPos)
    {
        if (!isCheckCollider)
        {
            return false;
        }
        float toDis = Vector3.Distance(cameraPos, targetPos);

        CheckOcclusionColider(cameraPos, targetPos, toDis);
        if (currCameraType == CameraMode.CameraLock2_5D)
        {
            if (CheckCollider(cameraPos, targetPos, toDis) == -1)
            {
                ResumeOHTransparentObjectByLock2_5D();
            }

            return false;
        }

        // A blocking hit forces the camera in front of it and cancels any distance slide.
        float dis = CheckCollider(cameraPos, targetPos, toDis);
        if (dis != -1)
        {
            lastCloseDistance = dis;
            SetDistance(dis, true);
            StopAllDistanceBufferMove();
            return true;
        }
        // Recovery: probe at distanceDefault. For example, with a default of 12 and the camera
        // pulled to 4.9, once the probe at 12 is clear the camera slides back to 12 and recovery
        // ends. An unchanged hit distance is left alone.
        if (lastCloseDistance > EPSINON)
        {
            dis = CheckCollider(cameraPos, targetPos, distanceDefault);
            if (dis != -1)
            {
                if (Math.Abs(lastCloseDistance - dis) < EPSINON)
                {
                    return false;
                }
                lastCloseDistance = dis;
                SetDistance(dis, true);
            }
            else
            {
                SlideToTarget(distanceDefault);
                StopColliderDistance();
            }

            return true;
        }
        return false;
    }

    /// <summary>
    /// Lock 2.5D mode probes against the occlusion layers and shares occlusionMask with
    /// GetOcclusionMask; other modes probe only AtmosphereWall.
    /// </summary>
    protected virtual LayerMask GetRayLayerMask()
    {
        if (currCameraType == CameraMode.CameraLock2_5D)
        {
            if (occlusionMask.value == 0)
            {
                occlusionMask = 1 << LayerMask.NameToLayer("OHLayer") | 1 << LayerMask.NameToLayer("FarScene") | 1 << LayerMask.NameToLayer("SceneLagerObj");
            }

            return occlusionMask.value;
        }
        else
        {
            if (rayLayerMask.value == 0)
            {
                rayLayerMask = 1 << LayerMask.NameToLayer("AtmosphereWall");
            }
            return rayLayerMask.value;
        }
    }

    protected virtual LayerMask GetOcclusionMask()
    {
        if (occlusionMask.value == 0)
        {
            occlusionMask = 1 << LayerMask.NameToLayer("OHLayer") | 1 << LayerMask.NameToLayer("FarScene") | 1 << LayerMask.NameToLayer("SceneLagerObj");
        }
        return occlusionMask.value;
    }
    #endregion

    #region 视角遮挡对象处理

    public float ohFadeInTime = 0.3f;
    public float ohDestAlpha = 0.3f;
    /// <summary>
    /// The argument is the camera-to-look-at distance. It is skipped in lock 2.5D mode, with
    /// nothing faded, or when the distance changed by 0.05 or less since the last update.
    /// </summary>
    public void OcclusionHandlingWithDistance(float distance)
    {
        if (currCameraType == CameraMode.CameraLock2_5D)
        {
            return;
        }

        if (transObjDic == null || transObjDic.Count == 0)
        {
            return;
        }

        if (Mathf.Abs(distance - lastDistance) <= 0.05f)
        {
            return;
        }

        lastDistance = distance;

        // Takes the hall camera's settings when one exists; otherwise a fresh CameraOHInfo with
        // its field defaults.
        if (cameraOHInfo == null)
        {
            if (ThirdPersonCameraHall._instance == null)
            {
                cameraOHInfo = ScriptableObject.CreateInstance<CameraOHInfo>();
            }
            else
            {
                cameraOHInfo = ThirdPersonCameraHall._instance.GetCameraOHInfo();
            }
        }

        if (cameraOHInfo != null)
        {
            distance = Mathf.Clamp(distance, cameraOHInfo.minOHDistance, cameraOHInfo.maxOHDistance);
            // Linear map from the distance range to the alpha range. With range 2..10 and alphas
            // 0.1..0.5, a distance of 6 gives ratio 0.5 and alpha 0.3.
            float ratio = (distance - cameraOHInfo.minOHDistance) / (cameraOHInfo.maxOHDistance - cameraOHInfo.minOHDistance);
            float alpha = Mathf.Lerp(cameraOHInfo.minAlpha, cameraOHInfo.maxAlpha, ratio);
            
            Dictionary<Renderer, TransObjAttr>.Enumerator attrIte = transObjDic.GetEnumerator(); 
            while (attrIte.MoveNext())
            {
                var attr = attrIte.Current;
                // Runs after UpdateOHTransparentObject has cleared every flag, so each entry with
                // a renderer gets the new alpha.
                if (attr.Key != null && attr.Value != null && !attr.Value.transFlag)
                {
                    if (attr.Key.sharedMaterial != null)
                    {
                        attr.Key.sharedMaterial.SetFloat("_Alpha", alpha);
                    }
                }
            }
            // The new alpha also becomes the end point for the fades that follow.
            ohDestAlpha = alpha;
        }
    }

    /// <summary>
    /// Static map keyed by the renderer's hash code, marking renderers whose material has already
    /// been instanced.
    /// </summary>
    static Dictionary<int, bool> matHadChangeDic = new Dictionary<int, bool>();

    void UpdateOcclusionHandlingHitInfo(RaycastHit hitInfo)
    {
        // Every renderer under the hit collider's object, children included, is faded.
        Renderer[] transRenders = hitInfo.collider.GetComponentsInChildren<Renderer>();
        for (int i = 0; i < transRenders.Length; i++)
        {
            AddOHTransparentObject(transRenders[i]);
        }
    }

    /// <summary>
    /// Advances the fade-out for entries hit last frame. With a fade time of 0.3 and 0.1 s frames,
    /// alpha goes 0.767, 0.533, 0.3. The loop stops at the first material without _Alpha, and the
    /// flag is cleared so only a new hit marks the entry again.
    /// </summary>
    void UpdateOHTransparentObject()
    {
        if (currCameraType == CameraMode.CameraLock2_5D)
        {
            return;
        }

        Dictionary<Renderer, TransObjAttr>.Enumerator attrIte = transObjDic.GetEnumerator(); 
        while (attrIte.MoveNext())
        {
            var attr = attrIte.Current;
            if (attr.Value.transFlag)
            {
                for (int i = 0, len = attr.Value.newMaterials.Length; i < len; i++)
                {
                    if (!attr.Value.newMaterials[i].HasProperty("_Alpha"))
                    {
                        break;
                    }
                    float alpha = attr.Value.newMaterials[i].GetFloat("_Alpha");
                    if (attr.Value.curFadeTime <= ohFadeInTime)
                    {
                        attr.Value.curFadeTime += Time.deltaTime;
                    }
                    float ratio = attr.Value.curFadeTime / ohFadeInTime; 
                    alpha = Mathf.Lerp(1, ohDestAlpha, ratio);

                    attr.Value.newMaterials[i].SetFloat("_Alpha", alpha);
                }
                attr.Value.transFlag = false;
            }
        }
    }

    /// <summary>
    /// A renderer already in the map only has its hit flag set again; setup runs once per entry.
    /// </summary>
    void AddOHTransparentObject(Renderer renderer)
    {
        TransObjAttr attr;
        transObjDic.TryGetValue(renderer, out attr);
        if (attr == null)
        {
            attr = new TransObjAttr();
            transObjDic.Add(renderer, attr);

            bool hasChange = false;
            int instanceId = renderer.GetHashCode();
            // In Unity, reading renderer.material instantiates a per-renderer copy. Later
            // additions of the same renderer use sharedMaterial, which is by then that copy. Queue
            // 3500 draws it after standard transparent geometry.
            matHadChangeDic.TryGetValue(instanceId, out hasChange);
            if (hasChange)
            {
                renderer.sharedMaterial.renderQueue = 3500;
            }
            else
            {
                renderer.material.renderQueue = 3500;
                matHadChangeDic[instanceId] = true;
            }
            if (currCameraType != CameraMode.CameraLock2_5D)
            {
                // Switches the material to standard alpha blending so the _Alpha fades become
                // visible.
                if (renderer.sharedMaterial.HasProperty("_SrcBlend") && renderer.sharedMaterial.HasProperty("_DstBlend"))
                {
                    renderer.sharedMaterial.SetInt("_SrcBlend", (int)UnityEngine.Rendering.BlendMode.SrcAlpha);
                    renderer.sharedMaterial.SetInt("_DstBlend", (int)UnityEngine.Rendering.BlendMode.OneMinusSrcAlpha);

                }

            }
            else
            {
                float tOpcityValue = 100.0f / 100.0f;
                // The stipple opacity is a percentage from global config divided by 100; if the
                // config entry is invalid it stays at 1.
                GlobalConfig globalconfig = GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(1603053);
                if (!globalconfig.Invalid())
                {
                    tOpcityValue = globalconfig.GlobalValue / 100.0f;
                }
                if (renderer.material.HasProperty("_Transparency"))
                {
                    renderer.material.EnableKeyword("_STIPPLE_TRANSPARENCY");
                    renderer.material.SetFloat("_Transparency", tOpcityValue);
                }
            }

            // Keeps the renderer's shared materials so the fade loops can read and write their
            // _Alpha.
            attr.newMaterials = renderer.sharedMaterials;
        }
        attr.transFlag = true;
    }

    /// <summary>
    /// Handles entries not hit this frame. Once alpha is within 0.05 of 1, the material goes back
    /// to queue 2000 with One/Zero blending and the entry is removed; until then curFadeTime counts
    /// down. At 0.2 of 0.3 the alpha is 0.533, and once the time goes negative the clamped lerp
    /// gives 1.
    /// </summary>
    void ResumeOHTransparentObject()
    {
        if (transObjDic == null || transObjDic.Count == 0)
        {
            return;
        }
        transObjClearList.Clear();
        Dictionary<Renderer, TransObjAttr>.Enumerator attrIte = transObjDic.GetEnumerator(); 
        while (attrIte.MoveNext())
        {
            var attr = attrIte.Current;
            if (!attr.Value.transFlag)
            {
                if (attr.Key != null)
                {
                    for (int i = 0, len = attr.Value.newMaterials.Length; i < len; i++)
                    {
                        if (attr.Key == null || !attr.Value.newMaterials[i].HasProperty("_Alpha"))
                        {
                            break;
                        }
                        float alpha = attr.Value.newMaterials[i].GetFloat("_Alpha");
                        if (Mathf.Abs(alpha - 1) < 0.05)
                        {
                            attr.Key.sharedMaterial.renderQueue = 2000;
                            if (attr.Key.sharedMaterial.HasProperty("_SrcBlend") && attr.Key.sharedMaterial.HasProperty("_DstBlend"))
                            {
                                attr.Key.sharedMaterial.SetInt("_SrcBlend", (int)UnityEngine.Rendering.BlendMode.One);
                                attr.Key.sharedMaterial.SetInt("_DstBlend", (int)UnityEngine.Rendering.BlendMode.Zero);
                                attr.Key.sharedMaterial.SetFloat("_Alpha", 1);
                            }

                            transObjClearList.Add(attr.Key);
                        }
                        else
                        {
                            if (attr.Value.curFadeTime >= 0)
                            {
                                attr.Value.curFadeTime -= Time.deltaTime;
                            }
                            float ratio = attr.Value.curFadeTime / ohFadeInTime;
                            alpha = Mathf.Lerp(1, ohDestAlpha, ratio);
                            attr.Value.newMaterials[i].SetFloat("_Alpha", alpha);
                        }
                    }
                }
            }
        }

        for (int i = 0; i < transObjClearList.Count; i++)
        {
            transObjDic.Remove(transObjClearList[i]);
        }
    }

    /// <summary>
    /// Drops stipple transparency and removes every entry whose material has _Transparency; entries
    /// without that property stay in the map.
    /// </summary>
    public void ResumeOHTransparentObjectByLock2_5D()
    {
        if (transObjDic == null || transObjDic.Count == 0)
        {
            return;
        }
        transObjClearList.Clear();
        Dictionary<Renderer, TransObjAttr>.Enumerator attrIte = transObjDic.GetEnumerator();
        while (attrIte.MoveNext())
        {
            var attr = attrIte.Current;
            if (attr.Key != null)
            {
                if (attr.Key == null || !attr.Key.material.HasProperty("_Transparency"))
                {
                    continue;
                }
                attr.Key.material.DisableKeyword("_STIPPLE_TRANSPARENCY");
                attr.Key.material.SetFloat("_Transparency", 1);
                transObjClearList.Add(attr.Key);
            }
        }

        for (int i = 0; i < transObjClearList.Count; i++)
        {
            transObjDic.Remove(transObjClearList[i]);
        }
    }

    /// <summary>
    /// Restores opaque settings at once, with no fade, and empties the map of every entry whose
    /// first material has _Alpha.
    /// </summary>
    public void ResumeOHTransparentObjectByOtherModel()
    {
        if (transObjDic == null || transObjDic.Count == 0)
        {
            return;
        }
        transObjClearList.Clear();
        Dictionary<Renderer, TransObjAttr>.Enumerator attrIte = transObjDic.GetEnumerator(); 
        while (attrIte.MoveNext())
        {
            var attr = attrIte.Current;
            if (attr.Key != null)
            {
                for (int i = 0, len = attr.Value.newMaterials.Length; i < len; i++)
                {
                    if (attr.Key == null || !attr.Value.newMaterials[i].HasProperty("_Alpha"))
                    {
                        break;
                    }
                    attr.Key.sharedMaterial.renderQueue = 2000;
                    if (attr.Key.sharedMaterial.HasProperty("_SrcBlend") && attr.Key.sharedMaterial.HasProperty("_DstBlend"))
                    {
                        attr.Key.sharedMaterial.SetInt("_SrcBlend", (int)UnityEngine.Rendering.BlendMode.One);
                        attr.Key.sharedMaterial.SetInt("_DstBlend", (int)UnityEngine.Rendering.BlendMode.Zero);
                        attr.Key.sharedMaterial.SetFloat("_Alpha", 1);
                    }

                    transObjClearList.Add(attr.Key);
                }
            }
        }

        for (int i = 0; i < transObjClearList.Count; i++)
        {
            transObjDic.Remove(transObjClearList[i]);
        }
    }
    #endregion

    /// <summary>
    /// Replaces x and y of targetOffset, which affect the view only while isCanOffsetTarget is
    /// true. Distance is set at once through SetDistance, or slid to when isSmoothDis is true.
    /// </summary>
    public void SetLookPoint(float offsetX, float offsetY, float distance, bool isSmoothDis = false)
    {
        targetOffset.x = offsetX;
        targetOffset.y = offsetY;

        if (!isSmoothDis)
        {
            isStopSlideToTarDistance = true;
            SetDistance(distance);
        }
        else
        {
            isStopSlideToTarDistance = false;
            targetDistance = Mathf.Clamp(distance, minDistance, maxDistance);
        }
    }

    /// <summary>
    /// 设置摄像机视点偏移量，可局部偏移，偏移x跟摄像机的yawangle会影响结果
    /// </summary>
    /// <param name="offsetX">平行于sence平面内的x轴(这是反坐标系)偏移，并受摄像机targetyawangle的影响，和屏幕左右平行</param>
    /// <param name="offsetY">和屏幕上下平行</param>
    /// <param name="distance">物体调近调远</param>
    public void SetLookPointLocalOffset(float offsetX, float offsetY, float distance, bool isSmoothDis = false)
    {
        // Adds to the current offset and distance. The instant path writes the field directly, so
        // unlike SetLookPoint no clamping, shadow update or MSG_DISTANCE_CHANGE happens here.
        targetOffset.x += offsetX;
        targetOffset.y += offsetY;
        float dis = this.distance + distance;
        if (!isSmoothDis)
        {
            isStopSlideToTarDistance = true;
            this.distance = dis;
        }
        else
        {
            isStopSlideToTarDistance = false;
            targetDistance = Mathf.Clamp(dis, minDistance, maxDistance);
        }
    }

    /// <summary>
    /// The three 2.5D modes are Camera2_5D, CameraCustom2_5D and CameraLock2_5D; every other mode
    /// takes the 3D branches.
    /// </summary>
    public bool Be2_5DCamera()
    {
        return currCameraType == CameraMode.Camera2_5D || currCameraType == CameraMode.CameraCustom2_5D || currCameraType == CameraMode.CameraLock2_5D;
    }
}
