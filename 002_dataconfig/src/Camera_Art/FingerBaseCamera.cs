/*
 * Drives a third-person camera that orbits a followed object at a given pitch, yaw and distance.
 * LateUpdate runs Update once per frame, which eases the angles toward finger-drag or programmatic
 * targets, smooths the look-at point, and places the camera on a sphere around it. Rays from the
 * look-at point toward the camera pull the camera in when it is blocked. Hit occluders fade to
 * semi-transparent and fade back once they are no longer hit. Touch callbacks (OnSingleMove,
 * FreshZoom, OnSlideMoveFinish) only set targets and flags, and the per-frame methods then consume
 * them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Camera_Art
{
public class FingerBaseCamera : BaseCamera
{
    /// <summary>
    /// When true, OnSingleMove clamps the finger yaw target to minYawAngle..maxYawAngle. Otherwise
    /// yaw is only wrapped by ClampAngle's ±360 range.
    /// </summary>
    public bool isSetYawRange = false;

    public bool isCanOffsetTarget = false;

    public Vector3 m_lastTargetPos;   // Position of m_followedPlayerObject
    public Vector3 m_lastLookAtPos;   // Position of look at

    public GameObject m_followedObject = null;
    protected Transform m_followedTransform;
    protected Vector3 m_velocity;
    /// <summary>
    /// Distance the collision check last forced the camera to. Any value above EPSINON makes
    /// CheckIsCollider keep probing until the path is clear, and 0 means no collision pull-in is
    /// active.
    /// </summary>
    protected float lastCloseDistance;
    private float disMulBottom;
    /// <summary>
    /// Set by finger moves and zoom steps. The next Update then zeroes the base class's m_detlaPos
    /// and m_detlaAngles before they are applied to OwnerObj.
    /// </summary>
    private bool isCloseShock;
    /// <summary>
    /// Tolerance used to decide that eased angles and distances have reached their targets, and
    /// that a collision distance is unchanged.
    /// </summary>
    protected const float EPSINON = 0.01f;
    public bool isAIMovePlayerBack = false;
    public bool isAutoMovePlayerBack = false;
    public CameraMode currCameraType = CameraMode.Camera3rd;
    public float currRangeDegree;
    public RaycastHit groundHitInfo;
    private Transform centerTransform;
    /// <summary>
    /// Static, so it is shared by every instance. It is a running average of the vertical gap
    /// between centerTransform and the followed transform, and it is added to the look-at height.
    /// </summary>
    private static float currRideHeight;
    /// <summary>
    /// Look-at offset from the followed position. CheckTargetOffset computes it, and CalcLookAtPos
    /// uses it when isCanOffsetTarget is false.
    /// </summary>
    private Vector3 tempLookAtPos;
    private int computeHeightCount;
    /// <summary>
    /// Per-unit-distance step from bipPos toward headPos, set in InitCamerInfo. With minDistance 3
    /// it is (0, 0.6, 0) / 4 = (0, 0.15, 0).
    /// </summary>
    private Vector3 unitDistancePos;
    /// <summary>
    /// Extra height the ground must rise above the camera before Update lifts the camera by
    /// yOffest.
    /// </summary>
    public float groundOffest;
    private float targetPitchAngle;
    /// <summary>
    /// Programmatic yaw target eased by SmootTarget. targetXAngle is the separate target used for
    /// finger drags.
    /// </summary>
    private float targetYawAngle;
    /// <summary>
    /// Distance target that SlideTarget eases toward while isStopSlideToTarDistance is false.
    /// </summary>
    private float targetDistance;
    public bool isResetCamera;
    public float baseXSpeed;
    public float baseYSpeed;

    /// <summary>
    /// True while a finger drag is in progress. OnSingleMove sets it, while OnSlideMoveFinish and
    /// UnInitialize clear it. Auto and focus moves are refused while it is true.
    /// </summary>
    private bool isMoving = false;

    // 滑屏
    private float targetXAngle;
    /// <summary>
    /// Finger-drag pitch target, which is eased by SmoothFingerSlider. targetXAngle plays the same
    /// role for yaw.
    /// </summary>
    private float targetYAngle;
    private float lastX;
    private float currX;
    private float lastY;
    private float currY;
    /// <summary>
    /// 滑屏时候左右移动的速度
    /// </summary>
    public float currXSpeed;
    /// <summary>
    /// Speed floor that currXSpeed converges to: minXSpeed while dragging, noXMovingMinSpeed after
    /// release.
    /// </summary>
    private float currXMinSpeed;
    /// <summary>
    /// 滑屏时候上下移动的速度
    /// </summary>
    public float currYSpeed;
    private float currYMinSpeed;

    /// <summary>
    /// Elevation of the camera above the look-at point, in degrees, as used by GetCameraOffset.
    /// </summary>
    public float pitchAngle = 20;
    /// <summary>
    /// Horizontal orbit angle in degrees. GetCameraOffset puts the camera at x = cos(yaw) and z =
    /// sin(yaw), so a yaw of -90 places it on the -z side.
    /// </summary>
    public float yawAngle = -0.6f;
    public float minBottomPitch = 70;
    public float moveSpeedForward = 0.01f;
    public float minPitchAngle = -30f;
    public float maxPitchAngle = 70f;
    public float minYawAngle = -360f;
    public float maxYawAngle = 360f;
    public float maxDistance = 18f;
    public float minDistance = 3f;
    public bool isEnterFeartureCam = true;
    public float moveSpeed = 0.25f;
    public float zoomSpeed = 0.65f;
    public float moveSpeedSmooth = 1.5f;
    public float colliderDeltaDis = 0.1f;
    /// <summary>
    /// Look-at offset in the followed object's yaw frame, scaled by offsetValue. The y component
    /// doubles as the half height read by GetHalfHeight.
    /// </summary>
    public Vector3 targetOffset = new Vector3(0f, 1.5f, 0f);
    public float offsetValue = 1;
    /// <summary>
    /// When true, CalcLookAtPos smooths from last frame's target position and then adds this
    /// frame's movement unsmoothed, so only offset changes lag. When false, the whole movement is
    /// smoothed.
    /// </summary>
    public bool onlyOffsetSmooth = true;

    public bool isCanPitchAngle = true;
    public bool isCanFingerZoom = true;
    public bool isCanFingerMove = true;
    public bool isNeedForward = true;

    [Space(10f)]
    /// <summary>
    /// 距离过度留出的缓冲时间
    /// </summary>
    public float smoothTime = 0.3f;
    [Space(10f)]
    public float distance = 18f;
    public float distance2_5d = 18f;
    protected bool isCheckCollider = true;
    public bool isXmove = true;
    public bool isYmove = true;
    private float nearestDistanceToPlayer = 4.1f;
    /// <summary>
    /// Distance the camera slides back to once a collision clears. InitCamerInfo captures it from
    /// distance.
    /// </summary>
    public float distanceDefault = 2f;
    public bool isNeedMovePlayerBack = true;
    /// <summary>
    /// Half-width, in degrees, of the cone around the player's forward that HasInFollwedRange
    /// treats as in range.
    /// </summary>
    public float maxRangeDegree = 45f;
    public float addLookAtY = 0.05f;
    /// <summary>
    /// Lift added before the ground raycast in Update, so the ray starts 10 units above the camera
    /// and can hit ground that is above it.
    /// </summary>
    private Vector3 ADD_CAMERA_POS = new Vector3(0f, 10f, 0f);
    public float yOffest = 0.11f;
    /// <summary>
    /// Base look-at height above the followed origin. headPos is the upper limit that
    /// CheckTargetOffset lets the look-at height reach.
    /// </summary>
    private Vector3 bipPos = new Vector3(0, 1.2f, 0.0f);
    private Vector3 headPos = new Vector3(0, 1.8f, 0.0f);
    /// <summary>
    /// Four corners of a near-clip rectangle, filled by GetClipPlaneAt and used for the corner rays
    /// in CheckCollider.
    /// </summary>
    public struct ClipPlaneVertexes
    {
        public Vector3 UpperLeft;
        public Vector3 UpperRight;
        public Vector3 LowerLeft;
        public Vector3 LowerRight;
    }

    public FingerBaseCamera(Camera camera) : base(camera)
    {
    }

    /// <summary>
    /// Each isStop flag is false while its kind of eased move is running. SmootTarget runs while
    /// any of the four angle flags is false, and ResetSmoothTarget sets all four back to true.
    /// </summary>
    private bool isStopSmoothTarAngle = true;
    private bool isStopSlideToTarDistance = true;
    public float slideSpeed = 1.5f;
    private bool isStopJoystickMoveToTagAngle = true;
    private bool isStopAutoMoveToTagAngle = true;
    private bool isStopFocusToTagAngle = true;

    /// <summary>
    /// Degrees of yaw covered by a drag across the full screen width. heightDegree is the same for
    /// pitch over the screen height. InitScreenDegree turns both into per-pixel speeds.
    /// </summary>
    public float widthDegree = 540f;
    public float heightDegree = 100f;
    private bool isSliderOverAngle = true;
    /// <summary>
    /// Lerp rates for the finger-ease speed in SmoothFingerSlider. The add rates apply while the
    /// speed is below its floor and the cut rates while it is above.
    /// </summary>
    public float addXSpeed = 0.1f;
    public float cutXSpeed = 0.075f;
    public float minXSpeed = 0.15f;
    public float noXMovingMinSpeed = 0.15f;
    public float addYSpeed = 0.247f;
    public float cutYSpeed = 0.203f;
    public float minYSpeed = 0.25f;
    public float noYMovingMinSpeed = 0.295f;
    /// <summary>
    /// Static multiplier applied to the look-at height in CheckTargetOffset before currRideHeight
    /// is added.
    /// </summary>
    private static float heightBit = 1;

    /// <summary>
    /// Runs the base setup first, so that m_cameraRoot and m_camera are available to InitCamerInfo.
    /// </summary>
    public override void Initialize(GameObject obj)
    {
        base.Initialize(obj);
        InitCamerInfo();
    }

    /// <summary>
    /// Averages the new height gap into the running value, so each call moves it halfway. For
    /// example, 0 and then a gap of 0.8 gives 0.4, and a further 0.8 gives 0.6. Negative results
    /// are clamped to 0.
    /// </summary>
    private void GetCurrentHeight()
    {
        if (centerTransform != null)
        {
            float tempHeight = centerTransform.position.y - m_followedTransform.position.y;
            currRideHeight = (currRideHeight + tempHeight) / 2;
            if (currRideHeight < 0)
            {
                currRideHeight = 0;
            }
        }
    }

    public override void UnInitialize()
    {
        base.UnInitialize();
        isMoving = false;
    }

    /// <summary>
    /// The camera is driven from LateUpdate, so it is placed after the followed object has moved
    /// this frame.
    /// </summary>
    public override void LateUpdate()
    {
        base.LateUpdate();
        Update();
    }

    /// <summary>
    /// Order matters here. Angles are eased first, then the look-at point is computed, then
    /// distance is eased, so the offset built below uses this frame's pitch, yaw and distance.
    /// </summary>
    protected virtual void Update()
    {
        if (!IsInvalid())
        {
            return;
        }

        // Eases finger-drag angles, which runs before the programmatic easing in SmootTarget.
        SmoothFingerSlider();
        SmootTarget();
        Vector3 lookAtPos = CalcLookAtPos();
        SlideTarget();
        // Camera position is the look-at point plus a spherical offset.
        Vector3 cameraPos = lookAtPos + GetCameraOffset();

        // Rays are cast from last frame's look-at point. When the check changed distance, the
        // offset is rebuilt so the camera sits at the shortened distance in the same frame.
        if (CheckIsCollider(cameraPos, m_lastLookAtPos))
        {
            cameraPos = lookAtPos + GetCameraOffset();
        }

        // Drops any pending delta position and angle once after a touch move or zoom.
        if (isCloseShock)
        {
            base.m_detlaPos = Vector3.zero;
            base.m_detlaAngles = Vector3.zero;
            isCloseShock = false;
        }
        
        // Casts down from above the camera onto the WalkMesh_land layer. When the ground point is
        // more than groundOffest above the camera, the camera is raised by yOffest for this frame.
        if (Physics.Raycast(cameraPos + ADD_CAMERA_POS, Vector3.down, out groundHitInfo, Mathf.Infinity, LayerMask.GetMask("WalkMesh_land"))
            && groundHitInfo.point.y - cameraPos.y > groundOffest)
        {
            cameraPos.y += yOffest;
        }
        
        // The root takes the orbit position, while OwnerObj gets the delta pose locally under it.
        // Both deltas are then cleared, so each one applies for one frame only.
        m_cameraRoot.transform.position = cameraPos;
        OwnerObj.transform.localPosition = base.m_detlaPos;
        OwnerObj.transform.localEulerAngles = base.m_detlaAngles;
        m_cameraRoot.transform.LookAt(lookAtPos);

        base.m_detlaPos = Vector3.zero;
        base.m_detlaAngles = Vector3.zero;
        // These saved positions are the starting point for next frame's smoothing in CalcLookAtPos
        // and for the collision rays.
        m_lastTargetPos = m_followedTransform.position;
        m_lastLookAtPos = lookAtPos;
    }

    /// <summary>
    /// 计算镜头看向的位置
    /// </summary>
    public Vector3 CalcLookAtPos(bool isSmooth = true)
    {
        // With isSmooth, SmoothDamp moves from m_lastLookAtPos toward the offset point, sharing
        // m_velocity with the other overload. Without it, the exact unsmoothed point is returned,
        // which SetCameraStartInfo uses to seed m_lastLookAtPos.
        Quaternion rotation = Quaternion.Euler(0, m_followedTransform.eulerAngles.y, 0);
        Vector3 lookAtPos = Vector3.zero;
        if (isSmooth)
        {
            Vector3 followedPos = onlyOffsetSmooth ? m_lastTargetPos : m_followedTransform.position;
            lookAtPos = followedPos + rotation * targetOffset * offsetValue;
            //防止摄像机抖动,如果延迟时间设置为0,摄像机会跟随目标抖动
            lookAtPos = smoothTime > 0 ? Vector3.SmoothDamp(m_lastLookAtPos, lookAtPos, ref m_velocity, smoothTime) : lookAtPos;
            // Adds back the part of the target's motion that was not smoothed. This is zero when
            // onlyOffsetSmooth is false, because followedPos is then the current position.
            lookAtPos += m_followedTransform.position - followedPos;
        }
        else
        {
            lookAtPos = m_followedTransform.position + rotation * targetOffset * offsetValue;
        }
        return lookAtPos;
    }

    /// <summary>
    /// Update and SetCameraPosAfterInit use this overload. The offset is either the yaw-rotated
    /// targetOffset or the tempLookAtPos computed by CheckTargetOffset, and it is always smoothed
    /// when smoothTime is above 0.
    /// </summary>
    public virtual Vector3 CalcLookAtPos()
    {
        Quaternion rotation = Quaternion.Euler(0, m_followedTransform.eulerAngles.y, 0);
        Vector3 followedPos = onlyOffsetSmooth ? m_lastTargetPos : m_followedTransform.position;
        Vector3 lookAtPos = Vector3.zero;
        if (isCanOffsetTarget)
        {
            lookAtPos = followedPos + rotation * targetOffset * offsetValue;
        }
        else
        {
            lookAtPos = followedPos + tempLookAtPos;
        }
        //防止摄像机抖动,如果延迟时间设置为0,摄像机会跟随目标抖动
        lookAtPos = smoothTime > 0 ? Vector3.SmoothDamp(m_lastLookAtPos, lookAtPos, ref m_velocity, smoothTime) : lookAtPos;
        lookAtPos += m_followedTransform.position - followedPos;
        return lookAtPos;
    }

    /// <summary>
    /// Raises the look-at point as the camera zooms in or pitches low. Example with minDistance 3:
    /// at distance 5 the y value is 1.2 + 0.15 × 2 = 1.5, and a pitch of 3° adds (7 − 3) × 0.05 =
    /// 0.2, giving 1.7. That result is capped at headPos.y = 1.8, then currRideHeight is added.
    /// </summary>
    private void CheckTargetOffset()
    {
        tempLookAtPos = bipPos;
        // localEulerAngles reports 0..360, so values above 300 are mapped to negatives, for
        // example 350 becomes -10, so that a slight downward tilt counts as a low pitch.
        float tempPitchAngle = m_cameraRoot.transform.localEulerAngles.x;
        if (tempPitchAngle > 300)
        {
            tempPitchAngle -= 360;
        }
        if (distance <= 7f || tempPitchAngle < 7f)
        {
            if (distance <= 7f)
            {
                tempLookAtPos = unitDistancePos * (7 - distance) + bipPos;
            }
            if (tempPitchAngle < 7f)
            {
                tempLookAtPos.y += (7f - tempPitchAngle) * addLookAtY;
            }
            if (tempLookAtPos.y > headPos.y)
            {
                tempLookAtPos.y = headPos.y * 1.0f;
            }
        }
        //计算镜头中心到脚底的距离
        if (computeHeightCount < 5)
        {
            // The height gap is averaged in only for the first five calls over the camera's life.
            // After that currRideHeight stays fixed.
            GetCurrentHeight();
            computeHeightCount++;
        }
        tempLookAtPos.y = tempLookAtPos.y * heightBit;
        tempLookAtPos.y += currRideHeight;
    }

    /// <summary>
    /// Stores the angle in currRangeDegree and returns true when it is under maxRangeDegree.
    /// </summary>
    public bool HasInFollwedRange()
    {
        currRangeDegree = GetDegreeByCameraAndPlayer();
        if (currRangeDegree < maxRangeDegree)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns the horizontal angle, 0..180 degrees, between the player's forward and the direction
    /// from the player to the camera. A value of 0 means the camera is straight ahead of the
    /// player.
    /// </summary>
    private float GetDegreeByCameraAndPlayer()
    {
        Vector3 playerToCameraDir = m_cameraRootTr.position - m_followedTransform.position;
        playerToCameraDir.y = 0;
        Vector3 playerForward = m_followedTransform.forward;
        playerForward.y = 0;
        return Mathf.Acos(Vector3.Dot(playerForward.normalized, playerToCameraDir.normalized)) * Mathf.Rad2Deg;
    }

    /// <summary>
    /// Same as GetDegreeByCameraAndPlayer but measured from the camera toward the player, so the
    /// two results add up to 180 degrees.
    /// </summary>
    public float GetDegreeByCameraWatchAndPlayer()
    {
        Vector3 cameraToPlayerDir = m_followedTransform.position - m_cameraRootTr.position;
        cameraToPlayerDir.y = 0;
        Vector3 playerForward = m_followedTransform.forward;
        playerForward.y = 0;
        return Mathf.Acos(Vector3.Dot(playerForward.normalized, cameraToPlayerDir.normalized)) * Mathf.Rad2Deg;
    }

    /// <summary>
    /// Returns the absolute difference after wrapping angle2 to within ±180 of angle1. For example,
    /// 10 and 350 become 10 and -10, giving 20.
    /// </summary>
    public float GetTwoAngleOffset(float angle1,float angle2)
    {
        while(angle2-angle1>180)
        {
            angle2 = angle2-360;
        }
        while(angle2-angle1<-180)
        {
            angle2 =angle2+ 360;
        }
        return Mathf.Abs(angle2 - angle1);
    }

    /// <summary>
    /// Spherical offset with radius min(distance, maxDistance). For distance 10, pitch 20 and yaw 0
    /// it is roughly (9.40, 3.42, 0).
    /// </summary>
    private Vector3 GetCameraOffset()
    {
        float radPitch = Mathf.Deg2Rad * (pitchAngle);
        float radYaw = Mathf.Deg2Rad * yawAngle;
        Vector3 temp;
        temp.x = Mathf.Min(maxDistance, distance) * Mathf.Cos(radPitch) * Mathf.Cos(radYaw);
        temp.z = Mathf.Min(maxDistance, distance) * Mathf.Cos(radPitch) * Mathf.Sin(radYaw);
        temp.y = Mathf.Min(maxDistance, distance) * Mathf.Sin(radPitch);
        return temp;
    }

    /// <summary>
    /// Places the camera at once with no carried-over state, then records the target and look-at
    /// positions so the first Update smooths from here.
    /// </summary>
    public void SetCameraPosAfterInit()
    {
        Vector3 lookAtPos  = CalcLookAtPos();
        Vector3 cameraPos = lookAtPos + GetCameraOffset();
        m_cameraRoot.transform.position = cameraPos;
        m_cameraRoot.transform.LookAt(lookAtPos);
        m_lastTargetPos = m_followedTransform.position;
        m_lastLookAtPos = lookAtPos;
    }

    /// <summary>
    /// Clip-plane sizes and per-pixel drag speeds are computed before the offsets. distanceDefault
    /// takes the distance value as it is at this point.
    /// </summary>
    public virtual void InitCamerInfo()
    {
        InitColliderInfo();
        InitScreenDegree();
        ResetSingleMoveArgs();
        // Spreads the rise from bipPos to headPos over distances from minDistance up to 7. This
        // divides by zero if minDistance is 7.
        unitDistancePos = (headPos - bipPos) / (7 - minDistance);
        m_cameraRootTr = m_cameraRoot.transform;
        CheckTargetOffset();
        distanceDefault = distance;
    }

    /// <summary>
    /// Clamps and sets the distance first, because ChangeOffsetByDistance reads it. The last
    /// positions are then reset so smoothing starts at the unsmoothed look-at point.
    /// </summary>
    public override void SetCameraStartInfo(float dis, float pAngle, float yAngle)
    {
        SetDistance(dis);
        ChangeOffsetByDistance();
        pitchAngle = pAngle;
        yawAngle = yAngle;
        m_lastTargetPos = m_followedTransform.position;
        // Uses the bool overload with false, so no SmoothDamp step is taken from a stale
        // m_lastLookAtPos.
        m_lastLookAtPos = CalcLookAtPos(false);
    }
    
    /// <summary>
    /// Offset height falls linearly from about 1.55 at distance 1.8. For example, distance 2.25
    /// gives 2.15 − 0.75 = 1.40. At 2.7 or more it is set to 0.95.
    /// </summary>
    private void ChangeOffsetByDistance()
    {
        if (distance>1.8 && distance<2.7)
        {
            targetOffset.y=distance * -0.3333f + 2.15f;
        }
        else if(distance<=1.8)
        {
            targetOffset.y= 1.55f;
        }
        else
        {
            targetOffset.y= 0.95f;
        }
    }

    /// <summary>
    /// Converts screen pixels to degrees. For example, widthDegree 540 over 1080 pixels gives 0.5
    /// degrees of yaw per pixel dragged.
    /// </summary>
    public void InitScreenDegree()
    {
        baseXSpeed = widthDegree / Screen.width;
        baseYSpeed = heightDegree / Screen.height;
    }

    /// <summary>
    /// Restores a saved pose. The caller supplies the last positions, so smoothing continues from
    /// them rather than restarting.
    /// </summary>
    public virtual void SetCameraStartInfo(float dis, float pAngle, float yAngle, Vector3 lastTargetPos, Vector3 lastLookPos)
    {
        SetDistance(dis);
        pitchAngle = pAngle;
        yawAngle = yAngle;
        m_lastTargetPos = lastTargetPos;
        m_lastLookAtPos = lastLookPos;
    }

    /// <summary>
    /// The local fields are only replaced when go is not null, so passing null leaves the previous
    /// target in place here.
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

    public void SetCameraDistance(float minDistance, float maxDistane)
    {
        this.minDistance = minDistance;
        this.maxDistance = maxDistane;
    }

    /// <summary>
    /// Every distance change through this method is clamped to minDistance..maxDistance, and the
    /// result is returned.
    /// </summary>
    public float SetDistance(float dst)
    {
        distance = Mathf.Clamp(dst, minDistance, maxDistance);
        return distance;
    }

    /// <summary>
    /// The half height is stored as targetOffset.y, so it shifts the look-at point used when
    /// isCanOffsetTarget is true.
    /// </summary>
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
    /// Returns true only when the followed object and its transform, OwnerObj and m_cameraRoot are
    /// all set. Update does nothing in any other case.
    /// </summary>
    public bool IsInvalid()
    {
        if (m_followedObject == null || m_followedTransform == null || OwnerObj == null)
            return false;
        if (m_cameraRoot == null)
            return false;
        return true;
    }

    /// <summary>
    /// Eases pitch and yaw by a fraction deltaTime × moveSpeedSmooth of the remaining gap each
    /// frame. A gap of 10 at dt 0.02 and speed 1.5 moves 0.3. It stops once both gaps are within
    /// EPSINON.
    /// </summary>
    private void SmootTarget()
    {
        if (!isStopSmoothTarAngle || !isStopJoystickMoveToTagAngle || 
            !isStopAutoMoveToTagAngle || !isStopFocusToTagAngle)
        {
            bool stopSmooth = true;
            if (Mathf.Abs(targetPitchAngle - pitchAngle) > EPSINON)
            {
                pitchAngle += Time.deltaTime * moveSpeedSmooth * (targetPitchAngle - pitchAngle);
                stopSmooth = false;
            }
            if(Mathf.Abs(targetYawAngle - yawAngle) > EPSINON)
            {
                yawAngle += Time.deltaTime * moveSpeedSmooth * (targetYawAngle - yawAngle);
                stopSmooth = false;
            }
            // On arrival, clears every angle move and syncs the targets to the current angles. In
            // 2.5D mode it re-enables horizontal drags and disables vertical ones.
            if (stopSmooth)
            {
                ResetSmoothTarget();
                if (currCameraType == CameraMode.Camera2_5D)
                {
                    isXmove = true;
                    isYmove = false;
                }
            }
        }
    }

    /// <summary>
    /// Makes the targets equal to the current angles, so that a later SmootTarget pass has nothing
    /// left to move.
    /// </summary>
    protected void ResetSmoothTarget()
    {
        isStopJoystickMoveToTagAngle = true;
        isStopSmoothTarAngle = true;
        isStopAutoMoveToTagAngle = true;
        isStopFocusToTagAngle = true;
        targetPitchAngle = pitchAngle;
        targetYawAngle = yawAngle;
    }

    /// <summary>
    /// Eases distance toward targetDistance in the same proportional way as SmootTarget, and ends
    /// the slide once it is within EPSINON.
    /// </summary>
    private void SlideTarget()
    {
        if(!isStopSlideToTarDistance)
        {
            bool stopSlide = true;
            if (Mathf.Abs(targetDistance - distance) > EPSINON)
            {
                distance += Time.deltaTime * slideSpeed * (targetDistance - distance);
                stopSlide = false;
            }
            if (stopSlide)
            {
                StopSlideToTarDistance();
            }
        }
    }

    /// <summary>
    /// Cancels any other distance slide first. The target is clamped, so the slide ends inside the
    /// allowed range.
    /// </summary>
    public void SlideToTarget(float distance)
    {
        StopAllDistanceBufferMove();
        isStopSlideToTarDistance = false;
        targetDistance = Mathf.Clamp(distance, minDistance, maxDistance);
    }

    /// <summary>
    /// Moves the yaw target into the ±180 window around the current yaw, so the easing takes the
    /// short way round. For example, yaw 170 with target -170 becomes target 190. Pitch is clamped
    /// to its limits.
    /// </summary>
    public void CorrectTargetAngle()
    {
        while (targetYawAngle - yawAngle > 180)
        {
            targetYawAngle -= 360;
        }
        while(targetYawAngle - yawAngle < -180)
        {
            targetYawAngle += 360;
        }
        targetPitchAngle = Mathf.Clamp(targetPitchAngle, minPitchAngle, maxPitchAngle);
    }

    /// <summary>
    /// Stops all other moves, including a finger ease, so this angle move has sole control. The
    /// speed set here stays in moveSpeedSmooth after the move ends.
    /// </summary>
    public void MoveToTarget(float pAngle, float yAngle, float speed = 1.5f)
    {
        StopAllBufferMove();
        isStopSmoothTarAngle = false;
        targetPitchAngle = pAngle;
        targetYawAngle = yAngle;
        moveSpeedSmooth = speed;
        CorrectTargetAngle();
    }

    /// <summary>
    /// Only starts when moving the camera behind the player is enabled, no finger ease is running,
    /// the camera is outside the follow cone and no focus move is active. Otherwise every angle
    /// move is cancelled.
    /// </summary>
    public void JoystickMoveToTarget(float pAngle, float yAngle, float speed)
    {
        if(isNeedMovePlayerBack && isSliderOverAngle && !HasInFollwedRange() && isStopFocusToTagAngle)
        {
            //滑块到目标角度 且 摄像机目标角度在视野外侧 且 当前未移动到目标
            isStopJoystickMoveToTagAngle = false;
            targetPitchAngle = pAngle;
            targetYawAngle = yAngle;
            moveSpeedSmooth = speed;
            CorrectTargetAngle();
        }
        else
        {
            StopAllAngleBufferMove();
        }
    }

    /// <summary>
    /// Requires both AI and auto player-back flags, no focus move and no drag. Unlike the other
    /// moves, when these fail nothing is cancelled.
    /// </summary>
    public void AutoMoveToTarget(float pAngle, float yAngle, float speed)
    {
        if(isAIMovePlayerBack && 
            isAutoMovePlayerBack &&
            isStopFocusToTagAngle &&
            !isMoving)
        {
            isStopAutoMoveToTagAngle = false;
            targetPitchAngle = pAngle;
            targetYawAngle = yAngle;
            moveSpeedSmooth = speed;
            CorrectTargetAngle();
        }
    }

    /// <summary>
    /// Pitch is only targeted when vertical moves are allowed. A yaw of 0 keeps whatever yaw target
    /// is already set.
    /// </summary>
    public void MoveToFocusTarget(float pAngle, float yAngle = 0, float speed = 1.5f)
    {
        if(isSliderOverAngle && !isMoving)
        {
            isStopFocusToTagAngle = false;
            moveSpeedSmooth = speed;
            if (isYmove)
            {
                targetPitchAngle = pAngle;
            }
            if (yAngle != 0)
            {
                targetYawAngle = yAngle;
            }
            CorrectTargetAngle();
        }
    }

    /// <summary>
    /// In 2.5D mode only the distance is reset. Otherwise the camera turns behind the followed
    /// object, either eased at speed 3.5 with pitch 20 or by an immediate yaw change.
    /// </summary>
    public virtual void ResetCamera(bool isSmooth)
    {
        if (currCameraType == CameraMode.Camera2_5D)
        {
            if (isSmooth)
            {
                SlideToTarget(distance2_5d);
            }
            else
            {
                SetDistance(distance2_5d);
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
                    // Yaw −90 − rotation puts the camera behind the target. For a target facing +z
                    // (rotation 0), yaw −90 gives an offset along −z.
                    MoveToTarget(20, -90 - m_followedTransform.rotation.eulerAngles.y, 3.5f);
                }
            }
            else
            {
                if (m_followedTransform != null)
                {
                    yawAngle = -90 - m_followedTransform.rotation.eulerAngles.y;
                }
            }
        }

    }

    /// <summary>
    /// Same as ResetCamera(bool), except the smooth turn aims along the direction from the followed
    /// object toward targetTr rather than along its facing.
    /// </summary>
    public virtual void ResetCamera(bool isSmooth, Transform targetTr)
    {
        if (currCameraType == CameraMode.Camera2_5D)
        {
            if (isSmooth)
            {
                SlideToTarget(distance2_5d);
            }
            else
            {
                SetDistance(distance2_5d);
            }
        }
        else
        {
            if (isSmooth)
            {
                targetXAngle = yawAngle;
                targetYAngle = pitchAngle;

                var forward = (targetTr.position - m_followedTransform.position).normalized;
                // Yaw of the direction from the followed object to targetTr, measured from +z. It
                // is converted to a camera yaw the same way as the facing in the other overload.
                float angle = Quaternion.FromToRotation(Vector3.forward, forward).eulerAngles.y;

                if (m_followedTransform != null)
                {
                    MoveToTarget(20, -90 - angle, 3.5f);
                }
            }
            else
            {
                if (m_followedTransform != null)
                {
                    yawAngle = -90 - m_followedTransform.rotation.eulerAngles.y;
                }
            }
        }
    }

    private void ChangeResetCameraState(bool isShow)
    {
        if (isResetCamera != isShow)
        {
            isResetCamera = isShow;
        }
    }

    /// <summary>
    /// Only clears the plain MoveToTarget move when pitch control is enabled.
    /// </summary>
    public virtual void StopMoveToTarAngle()
    {
        if (isCanPitchAngle)
        {
            isStopSmoothTarAngle = true;
        }
    }

    public virtual void StopSlideToTarDistance()
    {
        isStopSlideToTarDistance = true;
    }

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

    /// <summary>
    /// Marks the finger ease as finished and clears the drag samples, so the next drag starts with
    /// no previous position.
    /// </summary>
    private void StopSingleMoveAngle()
    {
        isSliderOverAngle = true;
        lastX = 0;
        lastY = 0;
        currX = 0;
        currY = 0;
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

    /// <summary>
    /// Cancels every kind of eased angle move, including the finger ease.
    /// </summary>
    public virtual void StopAllAngleBufferMove()
    {
        StopMoveToTarAngle();
        StopJoystickMoveToTarAngel();
        StopSingleMoveAngle();
        StopAutoMoveToTarAngel();
        StopFocusToTarAngel();
    }

    /// <summary>
    /// Syncs the finger targets to the current angles and clears the samples, so the first frame
    /// has nothing to ease.
    /// </summary>
    private void ResetSingleMoveArgs()
    {
        isSliderOverAngle = true;
        targetXAngle = yawAngle;
        targetYAngle = pitchAngle;
        lastX = 0;
        currX = 0;
        lastY = 0;
        currY = 0;
    }

    /// <summary>
    /// Turns a drag into yaw and pitch targets. The first sample of a drag only records the
    /// position, and each later sample shifts the targets by the pixel delta times the per-pixel
    /// speed.
    /// </summary>
    protected override void OnSingleMove(float x, float y, Vector2 pos)
    {
        // Drags that start in the lower-left region, below 38% of the height and left of 33% of
        // the width, are ignored.
        if (pos.x/Screen.width < 0.33f && pos.y/Screen.height < 0.38f)
        {
            return;
        }

        // Restarts from the current angles when a programmatic move is running or the last finger
        // ease has finished, so the targets never jump to stale values.
        if(!isStopSmoothTarAngle || isSliderOverAngle)
        {
            targetXAngle = yawAngle;
            targetYAngle = pitchAngle;
        }

        // The first call of a drag clears the samples. The lastX != 0 check below then skips
        // applying a delta for that first sample.
        if(!isMoving)
        {
            isMoving = true;
            lastX = 0;
            currX = 0;
            lastY = 0;
            currY = 0;
        }
        
        if (isCanFingerMove)
        {
            if (isXmove)
            {
                lastX = currX;
                currX = pos.x;
                if (lastX != 0)
                {
                    isSliderOverAngle = false;
                    // Dragging right lowers the yaw target. At 0.5 degrees per pixel, 100 pixels
                    // takes 50 degrees off.
                    targetXAngle -= (currX - lastX) * baseXSpeed;
                }
                if (isSetYawRange)
                {
                    this.targetXAngle = ClampAngle(targetXAngle, minYawAngle, maxYawAngle);
                }
            }

            if (isCanPitchAngle && isYmove)
            {
                lastY = currY;
                currY = pos.y;
                if (lastY != 0)
                {
                    isSliderOverAngle = false;
                    targetYAngle -= (currY - lastY) * baseYSpeed;
                }
                // Pitch is always kept within minPitchAngle..maxPitchAngle, and ClampAngle first
                // wraps it once by 360.
                this.targetYAngle = ClampAngle(targetYAngle, minPitchAngle, maxPitchAngle);
            }

            isCloseShock = true;
            CheckTargetOffset();
            
            StopMoveToTarAngle();
            StopJoystickMoveToTarAngel();
            StopAutoMoveToTarAngel();
            StopFocusToTarAngel();

            // Programmatic moves were stopped above. Copying the finger targets here keeps the
            // programmatic targets consistent with them for later moves.
            targetPitchAngle = targetYAngle;
            targetYawAngle = targetXAngle;
        }
    }

    /// <summary>
    /// Eases yaw and pitch toward the finger targets with a speed that ramps toward a floor. The
    /// speed starts at 0 and goes to 0.015 in the first frame with X defaults, and yaw moves that
    /// fraction of the gap each frame.
    /// </summary>
    private void SmoothFingerSlider()
    {
        if(!isSliderOverAngle)
        {
            // Snaps yaw to the target within 0.1 degrees. Both are compared after ClampAngle, so
            // values that differ by a full 360 turn count as equal.
            if (Mathf.Abs(ClampAngle(yawAngle, -360f, 360f) - 
                ClampAngle(targetXAngle, -360f, 360f)) < 0.1f)
            {
                targetXAngle = ClampAngle(targetXAngle, -360f, 360f);
                yawAngle = targetXAngle;
            }
            if (Mathf.Abs(pitchAngle - targetYAngle) < 0.1f)
            {
                pitchAngle = targetYAngle;
            }
            // The ease ends only when both angles match exactly, which the snaps above make
            // possible. The speeds are reset for the next drag.
            if (yawAngle == targetXAngle && pitchAngle == targetYAngle)
            {
                StopSingleMoveAngle();
                currXSpeed = 0;
                currYSpeed = 0;
                return;
            }
            // 角度从大到小切换时X旋转速度
            currXMinSpeed = minXSpeed;
            if (!this.isMoving)
            {
                currXMinSpeed = noXMovingMinSpeed;
            }
            // When the speed is below its floor it rises at the add rate, otherwise it decays at
            // the cut rate. Either way it converges on currXMinSpeed.
            float addX = cutXSpeed;
            if (currXSpeed < currXMinSpeed)
            {
                addX = addXSpeed;
            }
            //角度从大到小切换时Y速度
            currYMinSpeed = minYSpeed;
            if (!isMoving)
            {
                currYMinSpeed = noYMovingMinSpeed;
            }
            float addY = cutYSpeed;
            if(currYSpeed < currYMinSpeed)
            {
                addY = addYSpeed;
            }

            currXSpeed = Mathf.Lerp(currXSpeed, currXMinSpeed, addX);
            currYSpeed = Mathf.Lerp(currYSpeed, currYMinSpeed, addY);

            // Per-frame lerps whose factor does not use deltaTime, so the ease runs faster at
            // higher frame rates.
            yawAngle = Mathf.Lerp(yawAngle, targetXAngle, currXSpeed);
            pitchAngle = Mathf.Lerp(pitchAngle, targetYAngle, currYSpeed);
        }
    }

    /// <summary>
    /// Ends the drag. The finger ease keeps running under the released-state speed floors until the
    /// angles settle.
    /// </summary>
    protected override void OnSlideMoveFinish(float xValue, float yValue)
    {
        isMoving = false;
    }

    /// <summary>
    /// Each pinch step changes distance by zoomSpeed, inward for INTING and outward for OUTING,
    /// after cancelling any distance slide.
    /// </summary>
    protected override void FreshZoom(float zoomDelta, ZoomTouchState zoomState)
    {
        if (isCanFingerZoom)
        {
            StopAllDistanceBufferMove();
            switch (zoomState)
            {
                case ZoomTouchState.NONE:
                    break;
                case ZoomTouchState.INTING:
                    distance -= zoomSpeed;
                    break;
                case ZoomTouchState.OUTING:
                    distance += zoomSpeed;
                    break;
            }
            if (zoomState != ZoomTouchState.NONE)
            {
                zoomState = ZoomTouchState.NONE;
                distance = SetDistance(distance);
                pitchAngle = ClampAngle(pitchAngle, minPitchAngle, maxPitchAngle);
                // A manual zoom drops the collision pull-in state, so the collision check works
                // from the new distance.
                lastCloseDistance = 0;
                isCloseShock = true;
                CheckTargetOffset();
            }
        }
    }

    protected virtual void FreshZoomFinish(ZoomTouchState zoomState)
    {
    }

    /// <summary>
    /// Wraps the angle once by 360 when it is beyond ±360, then clamps it. For example, 370 gives
    /// 10, and −400 gives −40.
    /// </summary>
    protected static float ClampAngle(float angle, float min, float max)
    {
        if (angle < -360f)
        {
            angle += 360f;
        }
        if (angle > 360f)
        {
            angle -= 360f;
        }
        return Mathf.Clamp(angle, min, max);
    }

    /// <summary>
    /// Corners of the near-clip rectangle as if the camera sat at pos with its current orientation.
    /// If there is no camera, all four corners are zero.
    /// </summary>
    private ClipPlaneVertexes GetClipPlaneAt(Vector3 pos)
    {
        ClipPlaneVertexes points = new ClipPlaneVertexes();
        if (m_camera == null)
        {
            return points;
        }
        Transform tempTrans = m_camera.transform;
        points.UpperLeft = pos - tempTrans.right * halfPlaneWidth;
        points.UpperLeft += tempTrans.up * halfPlaneHeight;
        points.UpperLeft += tempTrans.forward * nearClipPlaneOffset;
        points.UpperRight = pos + tempTrans.right * halfPlaneWidth;
        points.UpperRight += tempTrans.up * halfPlaneHeight;
        points.UpperRight += tempTrans.forward * nearClipPlaneOffset;
        points.LowerLeft = pos - tempTrans.right * halfPlaneWidth;
        points.LowerLeft -= tempTrans.up * halfPlaneHeight;
        points.LowerLeft += tempTrans.forward * nearClipPlaneOffset;
        points.LowerRight = pos + tempTrans.right * halfPlaneWidth;
        points.LowerRight -= tempTrans.up * halfPlaneHeight;
        points.LowerRight += tempTrans.forward * nearClipPlaneOffset;
        return points;
    }

    /// <summary>
    /// Half-height of the near plane is near × tan(fov / 2). For fov 60 and near 0.3 this is about
    /// 0.173, and the half-width is that times the aspect ratio. The values are stored in static
    /// fields.
    /// </summary>
    protected void InitColliderInfo()
    {
        if (isCheckCollider)
        {
            if (m_camera != null)
            {
                halfFieldOfView = m_camera.fieldOfView / 2.0f * Mathf.PI / 180.0f;
                planeAspect = m_camera.aspect;
                nearClipPlaneOffset = m_camera.nearClipPlane;
                halfPlaneHeight = (nearClipPlaneOffset * Mathf.Tan(halfFieldOfView));
                halfPlaneWidth = halfPlaneHeight * planeAspect;
            }
        }
    }

    /// <summary>
    /// Returns how far from the last look-at point the camera may sit, or −1 when nothing blocks
    /// it. Only AtmosphereWall hits limit distance, and occlusion layers only trigger fading.
    /// </summary>
    private float CheckCollider(Vector3 cameraPos, Vector3 targetPos, float toDis)
    {
        float closeDis = -1f;
        UpdateOHTransparentObject();
        // Fading runs in three steps. UpdateOHTransparentObject has already advanced objects
        // flagged last frame and cleared their flags, this ray re-flags the objects hit now, and
        // ResumeOHTransparentObject fades out those that were not re-flagged.
        if (Physics.Raycast(targetPos, (cameraPos - targetPos).normalized, out var hitInfo, toDis, (int)GetRayLayerMask()))
        {
            // The limit is measured from m_lastLookAtPos, not from targetPos, which Update passes
            // in as the same point.
            if (hitInfo.collider.gameObject.layer == LayerMask.NameToLayer("AtmosphereWall"))
            {
                closeDis = Vector3.Distance(hitInfo.point, m_lastLookAtPos);
            }
            else if (hitInfo.collider.gameObject.layer == LayerMask.NameToLayer("FarScene") || hitInfo.collider.gameObject.layer == LayerMask.NameToLayer("SceneLagerObj"))
            {
                if (hitInfo.collider.CompareTag("OHObject"))
                {
                    UpdateOcclusionHandlingHitInfo(hitInfo);
                }
            }
            else if (hitInfo.collider.gameObject.layer == LayerMask.NameToLayer("OHLayer"))
            {
                UpdateOcclusionHandlingHitInfo(hitInfo);
            }
        }

        ResumeOHTransparentObject();
        // Four extra rays run from the near-plane corners at the target to the matching corners at
        // the camera, so walls that only the edges of the view would cross are caught too.
        ClipPlaneVertexes tPoints = GetClipPlaneAt(targetPos);
        Vector3 vectorA = cameraPos - m_camera.transform.right * halfPlaneWidth + m_camera.transform.up * halfPlaneHeight + m_camera.transform.forward * nearClipPlaneOffset;
        Vector3 vectorB = cameraPos + m_camera.transform.right * halfPlaneWidth + m_camera.transform.up * halfPlaneHeight + m_camera.transform.forward * nearClipPlaneOffset;
        Vector3 vectorC = cameraPos - m_camera.transform.right * halfPlaneWidth - m_camera.transform.up * halfPlaneHeight + m_camera.transform.forward * nearClipPlaneOffset;
        Vector3 vectorD = cameraPos + m_camera.transform.right * halfPlaneWidth - m_camera.transform.up * halfPlaneHeight + m_camera.transform.forward * nearClipPlaneOffset;
        CheckClipPanelCollider(cameraPos, tPoints.UpperLeft, vectorA, toDis, ref closeDis);
        CheckClipPanelCollider(cameraPos, tPoints.UpperRight, vectorB, toDis, ref closeDis);
        CheckClipPanelCollider(cameraPos, tPoints.LowerLeft, vectorC, toDis, ref closeDis);
        CheckClipPanelCollider(cameraPos, tPoints.LowerRight, vectorD, toDis, ref closeDis);

        Debug.DrawLine(targetPos, cameraPos, Color.red);
        Debug.DrawLine(vectorA, vectorB, Color.white);
        Debug.DrawLine(vectorB, vectorD, Color.white);
        Debug.DrawLine(vectorD, vectorC, Color.white);
        Debug.DrawLine(vectorC, vectorA, Color.white);
        Debug.DrawLine(vectorA, tPoints.UpperLeft, Color.cyan);
        Debug.DrawLine(vectorB, tPoints.UpperRight, Color.cyan);
        Debug.DrawLine(vectorC, tPoints.LowerLeft, Color.cyan);
        Debug.DrawLine(vectorD, tPoints.LowerRight, Color.cyan);

        // Pulls the camera colliderDeltaDis in front of the hit.
        if (closeDis != -1f)
        {
            closeDis -= colliderDeltaDis;
        }

        return closeDis;
    }

    /// <summary>
    /// Moves a corner hit back to the camera's centre by the corner's offset, then measures it from
    /// the last look-at point. closeDis keeps the smallest distance found, with −1 meaning none
    /// yet.
    /// </summary>
    private void CheckClipPanelCollider(Vector3 cameraPos, Vector3 targetPos, Vector3 clipPanelPos, float toDis, ref float closeDis)
    {
        float checkCloseDis = -1;
        if (Physics.Raycast(targetPos, (clipPanelPos - targetPos).normalized, out var hitInfo, toDis, (int)GetRayLayerMask())
            && hitInfo.collider.gameObject.layer == LayerMask.NameToLayer("AtmosphereWall"))
        {
            checkCloseDis = Vector3.Distance(hitInfo.point - clipPanelPos + cameraPos, m_lastLookAtPos);
            if (checkCloseDis < closeDis || closeDis == -1f)
            {
                closeDis = checkCloseDis;
            }
        }
    }

    /// <summary>
    /// Returns true when distance was changed, so Update rebuilds the camera position. While
    /// blocked, distance follows the hit. After the camera has been pulled in, the path out to
    /// distanceDefault is probed until it clears, and then a slide back starts.
    /// </summary>
    private bool CheckIsCollider(Vector3 cameraPos, Vector3 targetPos)
    {
        if (!isCheckCollider)
        {
            return false;
        }

        float currentDistance = Vector3.Distance(cameraPos, targetPos);

        // The probe length is the current camera-to-look-at distance, so only objects between them
        // count.
        float closeDis = CheckCollider(cameraPos, targetPos, currentDistance);
        if (closeDis != -1)
        {
            lastCloseDistance = closeDis;
            SetDistance(closeDis);
            StopAllDistanceBufferMove();
            return true;
        }
        else if (lastCloseDistance > EPSINON)
        {
            // Probes the full default distance. A result within EPSINON of the last one counts as
            // unchanged and returns false.
            closeDis = CheckCollider(cameraPos, targetPos, distanceDefault);
            if (closeDis != -1)
            {
                if (Math.Abs(lastCloseDistance - closeDis) < EPSINON)
                {
                    return false;
                }
                lastCloseDistance = closeDis;
                SetDistance(closeDis);
                StopAllDistanceBufferMove();
                return true;
            }
            else
            {
                // The path is clear, so the camera eases back out to distanceDefault and the
                // pull-in state is cleared.
                SlideToTarget(distanceDefault);
                StopColliderDistance();
                return true;
            }
        }
        return false;
    }

    protected virtual LayerMask GetRayLayerMask()
    {
        // The mask is static and built once. A value of 0 means it has not been built yet.
        if (rayLayerMask.value == 0)
        {
            //遮挡检测只需要检测这几个层
            rayLayerMask = 1 << LayerMask.NameToLayer("AtmosphereWall") | 1 << LayerMask.NameToLayer("OHLayer") | 1 << LayerMask.NameToLayer("FarScene") | 1 << LayerMask.NameToLayer("SceneLagerObj");
        }
        return (LayerMask)rayLayerMask.value;
    }

    /// <summary>
    /// Static clip-plane values shared by every instance, set in InitColliderInfo.
    /// </summary>
    private static float halfFieldOfView;
    private static float planeAspect;
    private static float halfPlaneHeight;
    private static float halfPlaneWidth;
    private static float nearClipPlaneOffset;
    private static LayerMask rayLayerMask;

    public float ohFadeInTime = 0.3f;
    public float ohDestAlpha = 0.3f;

    /// <summary>
    /// Occluding renderers currently faded or fading back, each with its fade state. Entries are
    /// removed once their alpha returns to about 1.
    /// </summary>
    private Dictionary<Renderer, TransObjAttr> transObjDic = new Dictionary<Renderer, TransObjAttr>();
    private List<Renderer> transObjClearList = new List<Renderer>();
    /// <summary>
    /// Static record, keyed by renderer hash code, of renderers whose material has already been
    /// instanced through renderer.material. Later hits go through sharedMaterial.
    /// </summary>
    private static Dictionary<int, bool> matHadChangeDic = new Dictionary<int, bool>();

    /// <summary>
    /// transFlag is true when the renderer was hit by this frame's ray. curFadeTime is the fade
    /// progress in seconds.
    /// </summary>
    private class TransObjAttr
    {
        public bool transFlag = true;
        public Material[] newMaterials;
        public float curFadeTime;
    }

    /// <summary>
    /// Registers every renderer under the hit collider, so objects made of several meshes fade
    /// together.
    /// </summary>
    private void UpdateOcclusionHandlingHitInfo(RaycastHit hitInfo)
    {
        Renderer[] renderers = hitInfo.collider.GetComponentsInChildren<Renderer>();
        for (int i = 0; i < renderers.Length; i++)
        {
            AddOHTransparentObject(renderers[i]);
        }
    }

    /// <summary>
    /// Advances the fade of each flagged renderer, giving alpha = lerp(1, ohDestAlpha, curFadeTime
    /// / ohFadeInTime). After 0.15 s with the defaults this is 1 − 0.7 × 0.5 = 0.65. The loop stops
    /// at the first material without _Alpha, and the flag is cleared so the next ray must set it
    /// again.
    /// </summary>
    private void UpdateOHTransparentObject()
    {
        foreach (var item in transObjDic)
        {
            if (item.Value.transFlag)
            {
                int matLen = item.Value.newMaterials.Length;
                for (int i = 0; i < matLen; i++)
                {
                    if (!item.Value.newMaterials[i].HasProperty("_Alpha"))
                    {
                        break;
                    }
                    float curMatAlpha = item.Value.newMaterials[i].GetFloat("_Alpha");

                    // Stops adding time once past the fade length. Lerp clamps its factor, so
                    // alpha holds at ohDestAlpha.
                    if(item.Value.curFadeTime <= ohFadeInTime)
                    {
                        item.Value.curFadeTime += Time.deltaTime;
                    }
                    
                    float smoothRate = item.Value.curFadeTime / ohFadeInTime;
                    curMatAlpha = Mathf.Lerp(1, ohDestAlpha, smoothRate);
                    item.Value.newMaterials[i].SetFloat("_Alpha", curMatAlpha);
                }
                item.Value.transFlag = false;
            }
        }
    }

    /// <summary>
    /// On the first hit, the renderer moves to render queue 3500 and its blend factors are changed
    /// if the shader exposes them. Every hit sets the flag.
    /// </summary>
    private void AddOHTransparentObject(Renderer renderer)
    {
        transObjDic.TryGetValue(renderer, out TransObjAttr t);
        if (t == null)
        {
            t = new TransObjAttr();
            transObjDic.Add(renderer, t);

            bool hadChanged = false;
            int hashCode = renderer.GetHashCode();
            matHadChangeDic.TryGetValue(hashCode, out hadChanged);
            if (hadChanged)
            {
                renderer.sharedMaterial.renderQueue = 3500;
            }
            else
            {
                // Reading renderer.material makes a per-renderer material copy the first time, so
                // the queue and blend changes do not reach other objects that share the original.
                renderer.material.renderQueue = 3500;
                matHadChangeDic[hashCode] = true;
            }
            if (renderer.sharedMaterial.HasProperty("_SrcBlend") && renderer.sharedMaterial.HasProperty("_DstBlend"))
            {
                renderer.sharedMaterial.SetInt("_SrcBlend", 5);
                renderer.sharedMaterial.SetInt("_DstBlend", 10);
            }

            // Keeps the renderer's shared materials, which the fade loops change through _Alpha.
            t.newMaterials = renderer.sharedMaterials;
        }
        t.transFlag = true;
    }

    /// <summary>
    /// Fades back renderers not hit this frame by running their fade time down. Once alpha is
    /// within 0.05 of 1, the queue is reset to 2000 and the blend to One/Zero. Those renderers are
    /// collected and removed after the loop, because the dictionary cannot change while it is being
    /// enumerated.
    /// </summary>
    private void ResumeOHTransparentObject()
    {
        transObjClearList.Clear();
        var pairs = transObjDic.GetEnumerator();
        while (pairs.MoveNext())
        {
            if (!pairs.Current.Value.transFlag)
            {
                if (pairs.Current.Key != null)
                {
                    var curPair = pairs.Current;
                    int matLen = curPair.Value.newMaterials.Length;
                    for (int i = 0; i < matLen; i++)
                    {
                        if (curPair.Key == null || !curPair.Value.newMaterials[i].HasProperty("_Alpha"))
                        {
                            break;
                        }
                        float curMatAlpha = curPair.Value.newMaterials[i].GetFloat("_Alpha");
                        // The alpha read here was written last frame. With the defaults it gets
                        // within 0.05 of 1 once curFadeTime falls below about 0.021.
                        if (Mathf.Abs(curMatAlpha - 1) < 0.05)
                        {
                            curPair.Key.sharedMaterial.renderQueue = 2000;
                            if (curPair.Key.sharedMaterial.HasProperty("_SrcBlend") && curPair.Key.sharedMaterial.HasProperty("_DstBlend"))
                            {
                                curPair.Key.sharedMaterial.SetInt("_SrcBlend", (int)UnityEngine.Rendering.BlendMode.One);
                                curPair.Key.sharedMaterial.SetInt("_DstBlend", (int)UnityEngine.Rendering.BlendMode.Zero);
                                curPair.Key.sharedMaterial.SetFloat("_Alpha", 1);
                            }
                            transObjClearList.Add(curPair.Key);
                        }
                        else
                        {
                            if (curPair.Value.curFadeTime >= 0)
                            {
                                curPair.Value.curFadeTime -= Time.deltaTime;
                            }
                            float smoothRate = curPair.Value.curFadeTime / ohFadeInTime;
                            curMatAlpha = Mathf.Lerp(1, ohDestAlpha, smoothRate);
                            curPair.Value.newMaterials[i].SetFloat("_Alpha", curMatAlpha);
                        }
                    }

                }
            }
        }
        // Removal happens outside the enumerator, so the dictionary is not modified while it is
        // being iterated.
        for (int i = 0; i < transObjClearList.Count; i++)
        {
            transObjDic.Remove(transObjClearList[i]);
        }
    }

    /// <summary>
    /// Sets the look-at offset's x and y directly. The distance is either applied at once, which
    /// also stops any slide, or eased toward a clamped target by SlideTarget.
    /// </summary>
    public void SetLookPoint(float offsetX, float offsetY, float distance, bool isSmoothDis = false)
    {
        targetOffset.x = offsetX;
        targetOffset.y = offsetY;
        if (!isSmoothDis)
        {
            isStopSlideToTarDistance = true;
            this.distance = distance;
        }
        else
        {
            isStopSlideToTarDistance = false;
            targetDistance = Mathf.Clamp(distance, minDistance, maxDistance);
        }
    }

    /// <summary>
    /// Like SetLookPoint, but the offset and distance are added to the current values. For example,
    /// distance 6 with an argument of −2 aims for 4.
    /// </summary>
    public void SetLookPointLocalOffset(float offsetX, float offsetY, float distance, bool isSmoothDis = false)
    {
        targetOffset.x += offsetX;
        targetOffset.y += offsetY;
        float targetDis = this.distance + distance;
        if (!isSmoothDis)
        {
            isStopSlideToTarDistance = true;
            this.distance = targetDis;
        }
        else
        {
            isStopSlideToTarDistance = false;
            targetDistance = Mathf.Clamp(targetDis, minDistance, maxDistance);
        }
    }

}
}
