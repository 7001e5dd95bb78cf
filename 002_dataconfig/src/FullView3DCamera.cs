/*
 * Drives a finger-controlled follow camera around the hero in four modes (2.5D, 3D, custom 2.5D
 * and locked 2.5D), taking its limits, speeds and angles from the scene camera config. Each frame,
 * Update first runs the timed return-behind-the-hero move and the focus-target turn, then the base
 * class step. Messenger events deliver skill exits and attack-target changes. A target change
 * waits on a GlobalTimer before the camera swings toward the enemy, and a second timer restores a
 * mode's default distance after the camera stays close during auto fight. Skill distances,
 * feature-camera zoom and fight framing all share the distance field with pinch zoom.
 */
using Framework;
using System;
using UnityEngine;
using dataconfig;

public class FullView3DCamera : FingerBaseCamera
{
    public bool isNeedEnter2_5D = true;
    public bool isUseFeature = true;
    public float speedZoomMove = 1f;
    public static float cur_distance;
    private float cameraDistance;
    private float cameraDistanceTime;
    public bool isFarAwayOnFighting;
    private float isLeaveFightTime;
    private ThirdPersonCameraHall thirdTemp;
    private bool isEnterFeature;
    /// <summary>
    /// Running total of zoomSpeed from repeated pinch-ins held at minDistance; compared with
    /// superposition to decide entry into the feature camera, and reset to 0 on pinch-out or on
    /// entry.
    /// </summary>
    private float sp;
    /// <summary>
    /// Distance the camera is pushed out to when fighting starts; 0 disables the push. Overwritten
    /// from the config value battleToDistance.
    /// </summary>
    private float theFastDistance = 14f;
    public float fightRePitchAngle = 20f;
    /// <summary>
    /// Auto-return state: checknum counts heartbeats since AutoMovePlayerBack, checkTime counts
    /// down to the next heartbeat, and leftTime is how long the current heartbeat keeps steering.
    /// </summary>
    public uint autoMoveChecknum;
    public float autoMoveTargetCheckTime;
    public float autoMoveTargetLeftTime;
    public float autoMoveRePitchAngle = 20f;
    /// <summary>
    /// Threshold for sp; once repeated pinch-ins push sp above it, the feature camera is entered.
    /// </summary>
    public float superposition = 2f;
    public float autoMoveTargetEnterDelay = 0.2f;
    public bool isAutoMoveReYawAngle = true;
    public float autoMoveTargetDuration = 0.2f;
    public float autoMoveTargetSpace = 1.5f;
    public float autoMoveTargetAngle = 45f;
    public float autoMoveTargetSpeed = 2f;
    public float autoMoveTargetSpeed3D = 2f;
    public float autoMoveToDistance = 10f;
    private NS_Actor.IActor FocusTarget;
    private bool isTargetFocus;
    private uint targetFocusType;
    private uint horizontalFocusAngle = 45u;
    private float focusSpeed = 1.5f;
    private float attackTriggerAngle = 90f;
    private float noAttackDistance = 3f;
    /// <summary>
    /// Index 0 is a pitch limit and index 1 a distance in hundredths; when both are reached the
    /// attack-target swing is skipped. With fewer than two entries the swing never runs.
    /// </summary>
    private UInt32Array noAttackCameraParam;
    private uint attackhorizontalAngle = 45u;
    private float attackAngleSpeed = 1.5f;

    public bool isRecordSkillOriDistance;
    private float skillOriginalCameraDistance;
    /// <summary>
    /// Cleared by any pinch zoom during a skill, so the player's zoom takes priority over the skill
    /// distance until the skill ends.
    /// </summary>
    private bool isEnableSkillDistance = true;
    /// <summary>
    /// Pending attack target waiting on the delay timer; 0 when none is pending.
    /// </summary>
    private ulong _targetActorID;
    /// <summary>
    /// Mirrors whether the revert-distance timer is scheduled, so RefreshRevertDisLogic only starts
    /// or stops it when the condition changes.
    /// </summary>
    private bool beStartTimer;
    
    public FullView3DCamera(Camera camera) : base(camera)
    {
        CameraType = enumCamera.FullView3D;
    }

    public override void Initialize(GameObject obj)
    {
        base.Initialize(obj);
        Messenger.AddListener("MSG_HERO_SKILL_EXIT", OnHeroSkillExit);
        Messenger.AddListener<ulong, bool>("MSG_ATTACK_TARGET_CHANGE", OnAttackTargetChange);
    }

    public override void UnInitialize()
    {
        // Saves the per-level camera values before base teardown. The listeners removed here
        // mirror those added in Initialize, and the hero layer is restored so a close zoom cannot
        // leave it hidden after this camera is swapped out.
        RecordTsCameraDic();
        base.UnInitialize();
        Messenger.RemoveListener("MSG_HERO_SKILL_EXIT", OnHeroSkillExit);
        Messenger.RemoveListener<ulong, bool>("MSG_ATTACK_TARGET_CHANGE", OnAttackTargetChange);
        RestoreHeroLayerVisible();
    }

    protected override void Update()
    {
        // Auto-return and focus run before base.Update, so the targets they set are in place for
        // the base class's per-frame step in the same frame.
        AutoMoveTargetBack();
        CheckEnterFocusTargetCamera();
        base.Update();
    }

    public override void InitCamerInfo()
    {
        base.InitCamerInfo();
        moveSpeedSmooth = 1.5f;
        moveSpeed = 1f;
        // thirdTemp supplies the shared isFightState flag that the joystick, auto-return and
        // skill-state paths read.
        thirdTemp = ThirdPersonCameraHall._instance;
        RestoreHeroLayerVisible();
        smoothTime = 0.3f;
        isAutoMoving = false;
        moveSpeed = 3f;
        moveSpeedForward = 0.1f;
        // Clearing isEnterFeature and sp restarts the pinch-in count toward the feature camera.
        isEnterFeature = false;
        sp = 0f;
    }

    public void OnSkillStateChange(NS_Actor.IActor actor, NS_Actor.EnumActorState state, bool b)
    {
        // Only the hero's ready-fight state matters; any other actor or state is ignored.
        if (!actor.IsHero || state != NS_Actor.EnumActorState.eReadyFight)
        {
            return;
        }
        if (isFarAwayOnFighting && currCameraType != CameraMode.CameraLock2_5D)
        {
            // Fight framing is applied only on the false-to-true edge, so repeated true
            // notifications do not re-trigger the pitch and distance push.
            if (b && !thirdTemp.isFightState)
            {
                EnterFightState();
            }
        }
        // The flag is stored even in locked 2.5D or with isFarAwayOnFighting off, since
        // auto-return and joystick handling read it.
        thirdTemp.isFightState = b;
    }

    void CheckOutFightState()
    {
        if (isFarAwayOnFighting && !Be2_5DCamera())
        {
            // Outside the 2.5D modes, time accumulates; once it reaches isLeaveFightTime the
            // counter resets and the camera slides back to distanceDefault.
            cameraDistanceTime += Time.deltaTime;
            if (cameraDistanceTime >= isLeaveFightTime)
            {
                cameraDistanceTime = 0;
                SlideToTarget(distanceDefault);
            }
        }
    }
    
    void EnterFightState()
    {
        if(isFarAwayOnFighting && currCameraType != CameraMode.CameraLock2_5D)
        {
            if (currCameraType == CameraMode.Camera3D)
            {
                if(m_followedTransform != null)
                {
                    // Pitch is only raised, never lowered. With fightRePitchAngle 20 and pitch 12,
                    // the camera moves to 20 at speed 3.5; at pitch 30 it stays. A value of 0
                    // disables this.
                    if (fightRePitchAngle != 0 && pitchAngle < fightRePitchAngle)
                    {
                        MoveToTarget(fightRePitchAngle, targetYawAngle, 3.5f);
                    }
                }
            }
            // Distance is likewise only pushed outward: with the default 14, a camera at 6 slides
            // to 14. A value of 0 disables this.
            if (theFastDistance != 0 && distance < theFastDistance)
            {
                SlideToTarget(theFastDistance);
            }
        }
    }

    public override float SetDistance(float dst, bool isForce = false)
    {
        // Forced calls bypass the min/max clamp.
        var distance = isForce ? dst : Mathf.Clamp(dst, minDistance, maxDistance);
        SetDistanceDirection(distance);
        // The hero layer is hidden once the camera is at or inside hideHeroDistance, but only if
        // the main camera currently renders that layer and it is not already hidden. It is shown
        // again once the camera is farther out.
        if (distance <= hideHeroDistance && !isHideHeroLayer && CheckLayerMaskIsExit(1 << LayerMask.NameToLayer("Hero")))
        {
            Util.MakeLayerUnVisible(LayerMask.NameToLayer("Hero"));
            isHideHeroLayer = true;
        }
        else if (distance > hideHeroDistance)
        {
            RestoreHeroLayerVisible();
        }
        SetShadowDistance();
        return distance;
    }

    public bool CheckLayerMaskIsExit(int mask)
    {
        // True when any bit of mask is set in the main camera's culling mask.
        if ((ThirdPersonCameraHall.mainCamera.cullingMask & mask) > 0)
            return true;
        else
            return false;
    }

    public void RestoreHeroLayerVisible()
    {
        // Guarded by isHideHeroLayer, so only a layer this class hid is turned back on.
        if (isHideHeroLayer)
        {
            Util.MakeLayerVisible(LayerMask.NameToLayer("Hero"));
            isHideHeroLayer = false;
        }
    }
    
    protected override void FreshZoom(float zoomDelta, ZoomTouchState zoomState)
    {
        base.FreshZoom(zoomDelta, zoomState);
        // Any pinch during a skill hands distance control back to the player until OnHeroSkillExit
        // re-enables skill distances.
        isEnableSkillDistance = false;
    }

    protected override void FreshZoomFinish(ZoomTouchState zoomState)
    {
        if (!isUseFeature)
        {
            return;
        }
        // Pinching out cancels the pending feature-camera count.
        if (zoomState == ZoomTouchState.OUTING)
        {
            isEnterFeature = false;
            sp = 0;
        }
        else if (distance <= minDistance && zoomState == ZoomTouchState.INTING)
        {
            if (isEnterFeature)
            {
                sp += zoomSpeed;
            }
            isEnterFeature = true;
            if (sp <= superposition)
            {
                SetDistance(minDistance);
            }
            else
            {
                isEnterFeature = false;
                sp = 0;
                if (ThirdPersonCameraHall._instance != null && isEnterFeartureCam)
                {
                    ThirdPersonCameraHall._instance.EnterFeartureCamera();
                }
            }
        }
        // The default distance follows the zoom when no close distance is recorded or when the
        // camera has moved inside it.
        if (lastCloseDistance < EPSINON || lastCloseDistance > distance)
        {
            SetDefaultDistance(distance);
        }
    }
    
    protected override void OnZoomMoveFinish(ZoomTouchState lastZoomState, ZoomTouchState zoomState)
    {
        if (isCanFingerZoom)
        {
            // cameraDistance keeps the distance as it was before the base handler runs.
            cameraDistance = distance;
            base.OnZoomMoveFinish(lastZoomState, zoomState);
            // After a pinch ends, the camera drifts speedZoomMove further in the pinch direction.
            // At distance 8 with speedZoomMove 1, pinching in slides to 7 and pinching out slides
            // to 9.
            if (lastZoomState == ZoomTouchState.INTING)
            {
                SlideToTarget(distance - speedZoomMove);
            }
            else if (lastZoomState == ZoomTouchState.OUTING)
            {
                SlideToTarget(distance + speedZoomMove);
            }
        }
    }

    protected override void OnJoystickMoveWithOutControllingCamera()
    {
        // Skipped when IsInvalid() returns false, when horizontal movement is off, or while the
        // hero is fighting.
        if (!IsInvalid() || !isXmove || thirdTemp.isFightState)
        {
            return;
        }

        base.OnJoystickMoveWithOutControllingCamera();
        // While isStopTiggerInitCameraMove is set, moving the joystick swings yaw to -90 minus the
        // hero's heading, with speed parameter 0.2; that is the same yaw the return-behind moves
        // use.
        if (isStopTiggerInitCameraMove)
        {
            JoystickMoveToTarget(targetPitchAngle, -90f - (m_followedTransform.rotation.eulerAngles.y), 0.2f);
        }
    }

    protected override void OnJoystickMoveEnd()
    {
        // Releasing the joystick halts any yaw swing still in progress.
        if (isStopTiggerInitCameraMove)
        {
            StopAllAngleBufferMove();
        }
    }

	public void AIMovePlayerBack ()
	{
		// One immediate return-behind turn at the current mode's auto-move speed; it does nothing
		// in locked 2.5D or when aiMovePlayerAngleBack is off.
		if (aiMovePlayerAngleBack && currCameraType != CameraMode.CameraLock2_5D)
		{
            MoveToTarget(targetPitchAngle, -90 - (m_followedTransform.rotation.eulerAngles.y), GetAutoMoveBackSpeed());
        }
	}

    public void AutoMovePlayerBack ()
	{
		if (aiMovePlayerAngleBack || aiMovePlayerDistanceMove || currCameraType != CameraMode.CameraLock2_5D)
		{
			// Arms the timed auto-return. The first heartbeat fires after
			// autoMoveTargetEnterDelay, and no steering time is granted until then.
			isAutoMoving = true;
			autoMoveChecknum = 0;
			autoMoveTargetLeftTime = 0f;
			autoMoveTargetCheckTime = autoMoveTargetEnterDelay;
		}
	}

	public void StopAutoMovePlayerBack ()
	{
		// AutoMoveTargetBack then does nothing until AutoMovePlayerBack sets the flag again.
		isAutoMoving = false;
	}
	
    private void AutoMoveTargetBack()
    {
        if (!IsInvalid() || !isXmove || thirdTemp.isFightState)
        {
            return;
        }

        if (!aiMovePlayerAngleBack && !aiMovePlayerDistanceMove || !isAutoMoving)
        {
            return;
        }

        // Heartbeat: when the countdown goes negative, steering is granted for
        // autoMoveTargetDuration, the next heartbeat is scheduled autoMoveTargetSpace later, and
        // the count rises. With delay 0.2, duration 0.2 and space 1.5, the first steering window
        // opens about 0.2 s after arming and later ones every 1.5 s.
        if (autoMoveTargetCheckTime < 0)
        {
            autoMoveTargetLeftTime = autoMoveTargetDuration;
            autoMoveTargetCheckTime = autoMoveTargetSpace;
            autoMoveChecknum++;
        }
        else
        {
            autoMoveTargetCheckTime -= Time.deltaTime;
        }

        if (autoMoveTargetLeftTime > 0)
        {
            // The first heartbeat does the full return. Pitch and distance only come down (see the
            // two Checek helpers), and yaw goes behind the hero, or stays as it is when
            // isAutoMoveReYawAngle is off.
            if (autoMoveChecknum <= 1)
            {
                if (aiMovePlayerAngleBack)
                {
                    if (isAutoMoveReYawAngle)
                    {
                        AutoMoveToTarget(ChecekAutoMovePitchAngle(autoMoveRePitchAngle), -90 - (m_followedTransform.rotation.eulerAngles.y), GetAutoMoveBackSpeed());
                    }
                    else
                    {
                        AutoMoveToTarget(ChecekAutoMovePitchAngle(autoMoveRePitchAngle), yawAngle, GetAutoMoveBackSpeed());
                    }
                }
                if (aiMovePlayerDistanceMove)
                {
                    SlideToTarget(ChecekAutoMoveDistance(autoMoveToDistance));
                }
            }
            else
            {
                // Later heartbeats only keep the camera within a cone of autoMoveTargetAngle
                // around the behind-the-hero yaw.
                if (!aiMovePlayerAngleBack)
                {
                    return;
                }

                if (autoMoveRePitchAngle == 0 && !isAutoMoveReYawAngle)
                {
                    return;
                }

                // When GetDegreeByCameraWatchAndPlayer() reports at least autoMoveTargetAngle, yaw
                // moves to whichever cone edge GetTwoAngleOffset rates nearer to the current yaw,
                // not to straight behind. For hero heading 0 and angle 45 the edges are -45 and
                // -135.
                if (GetDegreeByCameraWatchAndPlayer() >= autoMoveTargetAngle)
                {
                    var yaw1 = -m_followedTransform.rotation.eulerAngles.y - 90 + autoMoveTargetAngle;
                    var yaw2 = -m_followedTransform.rotation.eulerAngles.y - 90 - autoMoveTargetAngle;

                    var res = GetTwoAngleOffset(yawAngle, yaw1) <= GetTwoAngleOffset(yawAngle, yaw2) ? yaw1
                        : yaw2;
                    AutoMoveToTarget(targetPitchAngle, res, GetAutoMoveBackSpeed());
                }
            }
            // Counts down this heartbeat's steering window.
            autoMoveTargetLeftTime -= Time.deltaTime;
        }
    }

    /// <summary>
    /// Returns the smaller of dis and the current distance, or the current distance when dis is 0,
    /// so auto-return only pulls the camera in. With dis 10, a camera at 12 gets 10 and a camera at
    /// 8 stays at 8.
    /// </summary>
    private float ChecekAutoMoveDistance(float dis)
    {
        var distance = dis;
        if (dis != 0)
        {
            if (this.distance < dis)
            {
                distance = this.distance;
            }
        }
        else
        {
            distance = this.distance;
        }
        return distance;
    }

    /// <summary>
    /// Same rule for pitch: the result is the smaller of angle and pitchAngle, and 0 means keep the
    /// current pitch.
    /// </summary>
    private float ChecekAutoMovePitchAngle(float angle)
    {
        var v = angle;
        if (angle != 0)
        {
            if (pitchAngle < angle)
            {
                v = pitchAngle;
            }
        }
        else
        {
            v = pitchAngle;
        }
        return v;
    }

    private float GetAutoMoveBackSpeed()
    {
        // When Be2_5DCamera() is false, the 3D auto-move speed is used.
        if (!Be2_5DCamera())
        {
            return autoMoveTargetSpeed3D;
        }
        return autoMoveTargetSpeed;
    }

    public void SetFocusTargetCamera(NS_Actor.IActor targetActor)
    {
        // Setting the target alone does nothing. The focus turn only runs while config
        // isTargetFocus is on and the target still has a GameObject.
        FocusTarget = targetActor;
    }

    public void CheckEnterFocusTargetCamera()
    {
        // Checked every frame from Update; every condition must hold.
        if (!IsInvalid() || !isXmove || !isTargetFocus || FocusTarget == null || FocusTarget.gameObject == null)
            return;
        EnterFocusTargetCamera();
    }

    public void EnterFocusTargetCamera()
    {
        float yaw = 0;
        float pitch = 0;

        // Both directions are flattened to the ground plane. Yaw is only computed when the target
        // lies at least horizontalFocusAngle off the camera-to-hero direction; otherwise yaw stays
        // 0.
        Vector3 selfforward = m_followedTransform.position - m_cameraRootTr.position;
        Vector3 targetDir = FocusTarget.transForm.position - m_followedTransform.position;
        selfforward.y = targetDir.y = 0;
        float tmp = Mathf.Acos(Vector3.Dot(selfforward.normalized, targetDir.normalized)) * Mathf.Rad2Deg;
        if (tmp >= horizontalFocusAngle)
        {
            targetDir.Normalize();
            // Yaw comes from the unit target direction: (1,0,0) gives degree 0 and yaw 180,
            // (0,0,1) gives 90 and 270, and (0,0,-1) gives 90 and 90.
            float degree = Mathf.Acos(targetDir.x) * Mathf.Rad2Deg;
            yaw = targetDir.z >= 0 ? 180 + degree : 180 - degree;
        }

        // Pitch aims from the look-at point to the target's root bone. A unit vector with y -0.5,
        // meaning the target is below, gives pitch 30.
        Vector3 temp = FocusTarget.AvatarDataCtrl.GetPositionByEnum(NS_Actor.EnumBone.eRoot) - (m_followedTransform.position + GetTempLookAtPos());
        temp.Normalize();
        pitch = -Mathf.Asin(temp.y) * Mathf.Rad2Deg;

        MoveToFocusTarget(pitch, yaw, focusSpeed);
    }

    public void OnAttackTargetChange(ulong targetActorID, bool formAI)
    {
        // An unchanged target, or one arriving during the finger protection time, is ignored. A
        // new target cancels the pending timer and restarts the AttackDelayTime wait.
        if (!CheckAttackCondition() || _targetActorID == targetActorID || isFingerProtectTime)
        {
            return;
        }
        StopAttackTargetChangeTimer();
        _targetActorID = targetActorID;
        GlobalTimer.Instance.SetTimer(ConfigUtils.AttackDelayTime, OnAttackTargetChangeTimer);
    }

    private bool CheckAttackCondition()
    {
        // noAttackCameraParam needs at least two entries, because both are indexed later.
        if (!IsInvalid()
            || !isXmove
            || !isAttackMovePlayerBack
            || noAttackCameraParam.Count < 2
            || heroComp == null
            || !heroComp.IsAutoFight()
            || isFingerProtectTime
            )
        {
            return false;
        }
        return true;
    }

    private void StopAttackTargetChangeTimer()
    {
        // Clears the pending ID as well, so the same target can trigger a swing again later.
        _targetActorID = 0;
        GlobalTimer.Instance.RemoveTimer(OnAttackTargetChangeTimer);
    }

    private void OnAttackTargetChangeTimer(float deltaTime)
    {
        // The swing must run before the stop, because the stop clears _targetActorID.
        InterOnAttackTargetChange();
        StopAttackTargetChangeTimer();
    }

    private void InterOnAttackTargetChange()
    {
        // Conditions are checked again because they may have changed during the delay.
        if (!CheckAttackCondition())
        {
            return;
        }

        NS_Actor.IActor target = LevelActorMgr.Instance.GetActor(_targetActorID);
        if (target != null && target.gameObject != null)
        {
            // No swing when the camera is already high and far enough out. With [40, 800], it is
            // skipped at pitch 40 or more and distance 8 or more.
            if (pitchAngle >= noAttackCameraParam[0] && distance >= (noAttackCameraParam[1] * 0.01f))
                return;
            // No swing when the target is within noAttackDistance of the hero.
            if (Vector3.Distance(m_followedTransform.position, target.transForm.position) <= noAttackDistance)
                return;
            EnterAttackTargetCamera(target);
        }
    }

    public void EnterAttackTargetCamera(NS_Actor.IActor targetActor)
    {
        Vector3 selfforward = m_followedTransform.position - m_cameraRootTr.position;
        Vector3 targetDir = targetActor.transForm.position - m_followedTransform.position;
        selfforward.y = targetDir.y = 0;
        float tmp = Mathf.Acos(Vector3.Dot(selfforward.normalized, targetDir.normalized)) * Mathf.Rad2Deg;
        // Turns only when the target is at least attackTriggerAngle off the flattened view
        // direction. The yaw toward the target is computed as in EnterFocusTargetCamera and offset
        // by attackhorizontalAngle both ways. The offset GetTwoAngleOffset rates nearer to the
        // current yaw is used, and pitch keeps targetPitchAngle.
        if (tmp >= attackTriggerAngle)
        {
            targetDir.Normalize();
            float degree = Mathf.Acos(targetDir.x) * Mathf.Rad2Deg;
            float attackyaw = targetDir.z >= 0 ? 180 + degree : 180 - degree;
            float attackyaw1 = attackyaw + attackhorizontalAngle;
            float attackyaw2 = attackyaw - attackhorizontalAngle;

            var res = GetTwoAngleOffset(yawAngle, attackyaw1) <= GetTwoAngleOffset(yawAngle, attackyaw2) ? attackyaw1
                : attackyaw2;
            MoveToAttackTarget(targetPitchAngle, res, attackAngleSpeed);
        }
    }

    public void SetSkillCameraDistance(float skillTargetDistance)
    {
        // Disabled by a pinch during the current skill, or by an earlier call below.
        if (!isEnableSkillDistance)
        {
            return;
        }

        // When isStopSlideToTarDistance is off, skill distances stay disabled until the skill
        // exits.
        if (!isStopSlideToTarDistance)
        {
            isEnableSkillDistance = false;
            return;
        }

        // Only the first call of a skill records the return distance, so chained skill distances
        // all revert to the pre-skill value.
        if (!isRecordSkillOriDistance)
        {
            skillOriginalCameraDistance = distance;
            isRecordSkillOriDistance = true;
        }

        SetDistanceOnlyAdjustMin(skillTargetDistance);
    }

    private void OnHeroSkillExit()
    {
        // Returns to the pre-skill distance only if no pinch interrupted the skill. Both flags are
        // reset for the next skill either way.
        if (isEnableSkillDistance && isStopSlideToTarDistance && isRecordSkillOriDistance)
        {
            SlideToTarget(skillOriginalCameraDistance);
        }

        isEnableSkillDistance = true;
        isRecordSkillOriDistance = false;
    }

    protected override void OnDistanceChange()
    {
        base.OnDistanceChange();
        RefreshRevertDisLogic();
    }

    protected override void OnFingerHandleChange()
    {
        base.OnFingerHandleChange();
        RefreshRevertDisLogic();
    }

    private void RefreshRevertDisLogic()
    {
        // Called on every distance or finger-handling change; the timer is started or stopped only
        // when the condition differs from beStartTimer.
        bool state = CheckRevertCondition();
        if (state && !beStartTimer)
        {
            StartRevertDisTimer();
        }
        else if (!state && beStartTimer)
        {
            StopRevertDisTimer();
        }
    }

    private bool CheckRevertCondition()
    {
        // Revert applies only in auto fight, with no finger handling, at distance 4 or closer, and
        // when IsInvalid() returns true.
        if (!IsInvalid()
            || isFingerHandle
            || distance > 4
            || heroComp == null
            || !heroComp.IsAutoFight())
        {
            return false;
        }
        return true;
    }

    private void StartRevertDisTimer()
    {
        // Any earlier registration is removed first, so only one revert timer is pending.
        StopRevertDisTimer();
        beStartTimer = true;
        GlobalTimer.Instance.SetTimer(ConfigUtils.RevertDelayTime, HandleRevertDisTimer);
    }

    private void StopRevertDisTimer()
    {
        beStartTimer = false;
        GlobalTimer.Instance.RemoveTimer(HandleRevertDisTimer);
    }

    private void HandleRevertDisTimer(float deltaTime)
    {
        // The condition is checked again when the timer fires. In 3D the camera returns to
        // distance3d, in every other mode to distance2_5d, and that value also becomes the default
        // distance.
        StopRevertDisTimer();
        if (CheckRevertCondition())
        {
            float targetDis = currCameraType == CameraMode.Camera3D ? distance3d : distance2_5d;
            SlideToTarget(targetDis);
            SetDefaultDistance(targetDis);
        }
    }

    public void ForceCameraUpdate()
    {
        // Runs the same per-frame step outside the normal loop.
        Update();
    }

    public void Enter2_5DCamera(bool isBack = true, float yawAngleValue = 0f, float speed = 3f)
    {
        // 2.5D reloads the scene config and disables pitch control. fixationPointDeviation is
        // stored in hundredths, so 50 becomes a 0.5 look-point offset.
        currCameraType = CameraMode.Camera2_5D;
        isCanPitchAngle = false;
        isXmove = true;
        isYmove = true;
        isCanFingerZoom = true;
        isCanFingerMove = true;
        camseraSC = CameraSceneCfg.getCameraSceneCfg();
        camseraSC.InitCameraConfig();
        if (camseraSC != null && MainCamera != null)
        {
            MainCamera.fieldOfView = camseraSC.config.fov;
            InitCameraFov(camseraSC.config.fov);
            lookPointOffsetValue = camseraSC.config.fixationPointDeviation * 0.01f;
        }
        // With isBack, the camera turns behind the hero at speed 6 and slides to the config 2.5D
        // distance; otherwise it uses the given yaw and speed and keeps the current distance.
        if (isBack)
        {
            MoveToTarget(camseraSC.config.pitchAngleSD, -90 - (m_followedTransform.rotation.eulerAngles.y), 6);
            SlideToTarget(camseraSC.config.distanceSD);
        }
        else
        {
            MoveToTarget(camseraSC.config.pitchAngleSD, yawAngleValue, speed);
            SlideToTarget(distance);
        }
    }

    public void Enter3DCamera(bool isSmooth)
    {
        // 3D reuses the scene config already loaded instead of reloading it, and restores pitch
        // control before ResetCamera.
        currCameraType = CameraMode.Camera3D;
        isCanPitchAngle = true;
        isCanFingerZoom = true;
        isCanFingerMove = true;
        isXmove = true;
        isYmove = true;
        if (camseraSC != null && MainCamera != null)
        {
            MainCamera.fieldOfView = camseraSC.config.fov;
            InitCameraFov(camseraSC.config.fov);
            lookPointOffsetValue = camseraSC.config.fixationPointDeviation * 0.01f;
        }
        ResetCamera(isSmooth);
    }

    public void EnterCustom2_5DCamera(bool isNeedRecord, bool isBack = true, float yawAngleValue = 0f, float speed = 3f)
    {
        currCameraType = CameraMode.CameraCustom2_5D;
        isCanPitchAngle = false;
        isXmove = true;
        isYmove = true;
        isCanFingerZoom = true;
        isCanFingerMove = true;
        if (camseraSC != null && MainCamera != null)
        {
            MainCamera.fieldOfView = camseraSC.config.fov;
            InitCameraFov(camseraSC.config.fov);
            lookPointOffsetValue = camseraSC.config.fixationPointDeviation * 0.01f;
        }
        // The custom mode's pitch comes from the last recorded value, so without isNeedRecord it
        // returns to whatever was saved earlier; distance is not slid here.
        if (isNeedRecord)
        {
            r2_5DpitchAngle = pitchAngle;
            distanceCustom2_5d = distance;
        }
        if (isBack)
        {
            MoveToTarget(r2_5DpitchAngle, -90 - (m_followedTransform.rotation.eulerAngles.y), 6);
        }
        else
        {
            MoveToTarget(r2_5DpitchAngle, yawAngleValue, speed);
        }
    }

    public void EnterLock2_5DCamera(bool isBack = true, float yawAngleValue = 0f, float speed = 3f)
    {
        currCameraType = CameraMode.CameraLock2_5D;
        isCanPitchAngle = false;
        // Locked 2.5D turns off all finger zoom, finger movement and axis input, and uses the
        // separate lock fov, offset, pitch, yaw and distance from config.
        isXmove = false;
        isYmove = false;
        isCanFingerZoom = false;
        isCanFingerMove = false;
        camseraSC = CameraSceneCfg.getCameraSceneCfg();
        camseraSC.InitCameraConfig();
        if (camseraSC != null && MainCamera != null)
        {
            MainCamera.fieldOfView = camseraSC.config.fovLock;
            InitCameraFov(camseraSC.config.fovLock);
            lookPointOffsetValue = camseraSC.config.fixationPointDeviationLock * 0.01f;
        }
        if (isBack)
        {
            MoveToTarget(camseraSC.config.pitchAngleLock, camseraSC.config.yawAngleLock, 6);
            SlideToTarget(camseraSC.config.distanceLock);
        }
        else
        {
            MoveToTarget(camseraSC.config.pitchAngleLock, yawAngleValue, speed);
            SlideToTarget(distance);
        }
    }

    public void ChangeCameraMode(CameraMode mode, bool isSmooth)
    {
        switch (mode)
        {
            case CameraMode.Camera2_5D:
                Enter2_5DCamera(true, 0F, 3);
                break;
            case CameraMode.Camera3D:
                Enter3DCamera(isSmooth);
                break;
            case CameraMode.CameraCustom2_5D:
                // Custom 2.5D records the current view and moves yaw toward 0 instead of turning
                // behind the hero.
                EnterCustom2_5DCamera(true, false, 0F, 3);
                break;
            case CameraMode.CameraLock2_5D:
                EnterLock2_5DCamera(true, 0, 3);
                break;
            default:
                break;
        }
    }

    public void ResetCameraByConfig(bool setCamera = true)
    {
        // Pending angle and distance moves are stopped first, so they cannot overwrite the values
        // applied from config.
        StopAllBufferMove();
        StopColliderDistance();
        ResetSmoothTarget();
        InitCameraConfig(setCamera);
    }

    public override void InitCameraConfig(bool setCamera = true)
    {
        // Order matters: the config is reloaded before the common values are read, the limits are
        // set before the camera is placed, and collider data is built last.
        base.InitCameraConfig(setCamera);
        camseraSC = CameraSceneCfg.getCameraSceneCfg();
        camseraSC.InitCameraConfig();
        InitCommonCameraConfig();
        CheckTargetOffset();
        if (setCamera)
        {
            SetCameraByConfig();
        }
        InitColliderInfo();
    }

    public void CameraSwitchExcute(int tisSmoothChange, float tpitchAngle, float tyawAngle, float tdistance, float tspeed, bool force = false)
    {
        // Blocks the joystick swing-behind. Only an instant switch turns it back on; in the other
        // modes it stays off.
        isStopTiggerInitCameraMove = false;
        // For yaw, pitch and distance, 0 means keep the current value. Yaw is forced to 0 when
        // config needChange is off and the call is not forced. For example, tpitchAngle 0 at pitch
        // 35 keeps 35.
        if (!camseraSC.config.needChange && !force)
        {
            tyawAngle = 0f;
        }
        tdistance = tdistance == 0 ? distance : tdistance;
        tpitchAngle = tpitchAngle == 0 ? pitchAngle : tpitchAngle;
        tyawAngle = tyawAngle == 0 ? yawAngle : tyawAngle;
        // Saved per-level values override the config ones when they lie within the min/max limits;
        // the saved yaw is used only if needChange is on.
        if (levelType > 0 && tsDic.ContainsKey(levelType) && !force)
        {
            tdistance = tsDic[levelType].distance > maxDistance || tsDic[levelType].distance < minDistance ? tdistance : tsDic[levelType].distance;
            tpitchAngle = tsDic[levelType].pitchAngle > maxPitchAngle || tsDic[levelType].pitchAngle < minPitchAngle ? tpitchAngle : tsDic[levelType].pitchAngle;
            if (camseraSC.config.needChange)
            {
                tyawAngle = tsDic[levelType].yawAngle;
            }
        }

        // A yaw of exactly 1 stands for the return-behind yaw: -90 minus the hero's heading.
        if(tyawAngle == 1f)
        {
            tyawAngle = -90 - (m_followedTransform.rotation.eulerAngles.y);
        }

        // Mode 0 snaps every value, including the hall camera's copy. Mode 1 animates at tspeed.
        // Any other value leaves the view alone but still updates the default distance.
        if (tisSmoothChange == 0)
        {
            pitchAngle = tpitchAngle;
            yawAngle = tyawAngle;
            distance = tdistance;
            targetPitchAngle = tpitchAngle;
            targetYawAngle = tyawAngle;
            ThirdPersonCameraHall._instance.pitchAngle = tpitchAngle;
            ThirdPersonCameraHall._instance.yawAngle = tyawAngle;
            ThirdPersonCameraHall._instance.distance = tdistance;
            SetDistance(distance);
            SetCameraPosAfterInit();
            isStopTiggerInitCameraMove = true;
        }
        else if (tisSmoothChange == 1)
        {
            MoveToTarget(tpitchAngle, tyawAngle, tspeed);
            SlideToTarget(tdistance);
            if (lastCloseDistance > EPSINON)
            {
                SetDistance(tdistance);
            }
        }
        SetDefaultDistance(tdistance);
    }

    private void SetCameraByConfig()
    {
        if (camseraSC.config != null)
        {
            if (currCameraType == CameraMode.Camera2_5D)
            {
                // A mode's config is applied only when at least one of its distance, pitch or yaw
                // is nonzero; custom 2.5D is left unchanged.
                if (camseraSC.config.distanceSD != 0 || camseraSC.config.pitchAngleSD != 0 || camseraSC.config.yawAngleSD != 0)
                {
                    CameraSwitchExcute((int)camseraSC.config.isSmoothChange, camseraSC.config.pitchAngleSD, camseraSC.config.yawAngleSD,
                        camseraSC.config.distanceSD, 3.5f);
                }
            }
            else if (currCameraType == CameraMode.Camera3D)
            {
                if (camseraSC.config.distanceTD != 0 || camseraSC.config.pitchAngleTD != 0 || camseraSC.config.yawAngleTD != 0)
                {
                    CameraSwitchExcute((int)camseraSC.config.isSmoothChange, camseraSC.config.pitchAngleTD, camseraSC.config.yawAngleTD,
                        camseraSC.config.distanceTD, 3.5f);
                }
            }
            else if (currCameraType == CameraMode.CameraCustom2_5D)
            {

            }
            else if (currCameraType == CameraMode.CameraLock2_5D)
            {
                if (camseraSC.config.distanceLock != 0 || camseraSC.config.pitchAngleLock != 0 || camseraSC.config.yawAngleLock != 0)
                {
                    CameraSwitchExcute((int)camseraSC.config.isSmoothChange, camseraSC.config.pitchAngleLock, camseraSC.config.yawAngleLock,
                        camseraSC.config.distanceLock, 3.5f);
                }
            }
            // Outside scene image enter/exit, every PlaneReflection under the Root object,
            // inactive ones included, is told to refresh after the view changes.
            if (!SceneMgr.Instance.IsImageEnterOrExit)
            {
                PlaneReflection[] planeReflections = GameObject.Find("Root").GetComponentsInChildren<PlaneReflection>(true);
                foreach (var item in planeReflections)
                {
                    item.refreshReflection = true;
                }
            }
        }
    }

    private void InitCommonCameraConfig()
    {
        if (camseraSC != null)
        {
            // During scene image enter/exit, the current per-level view is saved before config
            // overwrites it.
            if (SceneMgr.Instance.IsImageEnterOrExit)
            {
                RecordTsCameraDic();
            }
            if (MainCamera != null)
            {
                uint fov = camseraSC.config.fov;
                if (currCameraType == CameraMode.CameraLock2_5D)
                {

                    fov = camseraSC.config.fovLock;
                }
                MainCamera.fieldOfView = fov;
                InitCameraFov(fov);
            }
            // Per-mode defaults: a config pitch of 0 keeps that mode's previous pitch, while
            // distances are taken as given.
            distance2_5d = camseraSC.config.distanceSD;
            distance3d = camseraSC.config.distanceTD;
            distanceLock2_5d = camseraSC.config.distanceLock;

            if (currCameraType == CameraMode.CameraLock2_5D)
            {
                lookPointOffsetValue = camseraSC.config.fixationPointDeviationLock * 0.01f;
            }
            else
            {
                lookPointOffsetValue = camseraSC.config.fixationPointDeviation * 0.01f;
            }

            autoMoveRePitchAngle = camseraSC.config.autoMoveRePitchAngle;
            autoMoveToDistance = camseraSC.config.autoMoveToDistance;
            isAutoMoveReYawAngle = camseraSC.config.isAutoMoveReYawAngle != 0;
            fightRePitchAngle = camseraSC.config.fightRePitchAngle;
            theFastDistance = camseraSC.config.battleToDistance;
            pitchAngle2_5d = camseraSC.config.pitchAngleSD == 0 ? pitchAngle2_5d : camseraSC.config.pitchAngleSD;
            pitchAngle3d = camseraSC.config.pitchAngleTD == 0 ? pitchAngle3d : camseraSC.config.pitchAngleTD;
            pitchAngleLock2_5d = camseraSC.config.pitchAngleLock == 0 ? pitchAngleLock2_5d : camseraSC.config.pitchAngleLock;
            minPitchAngle = camseraSC.config.minPitchAngle;
            maxPitchAngle = camseraSC.config.maxPitchAngle;
            // Delay, duration, heartbeat and speed values from config are all scaled by the
            // EPSINON constant.
            autoMoveTargetEnterDelay = camseraSC.config.autoMoveDelay * EPSINON;
            autoMoveTargetDuration = camseraSC.config.autoMoveDurationTime * EPSINON;
            autoMoveTargetSpace = camseraSC.config.autoMoveHeartbeat * EPSINON;
            autoMoveTargetSpeed = camseraSC.config.autoMoveSpeed * EPSINON;
            autoMoveTargetSpeed3D = camseraSC.config.autoMoveSpeed3D * EPSINON;
            autoMoveTargetAngle = camseraSC.config.autoMoveAngle;



            isTargetFocus = (camseraSC.config.isTargetFocus == 1);
            targetFocusType = camseraSC.config.targetFocusType;
            horizontalFocusAngle = camseraSC.config.horizontalFocusAngle;
            focusSpeed = camseraSC.config.focusSpeed * EPSINON;

            attackTriggerAngle = camseraSC.config.autoFocusAngle;
            // noAutoFocusDistance is stored in hundredths, so 300 becomes 3.
            noAttackDistance = camseraSC.config.noAutoFocusDistance * 0.01f;
            noAttackCameraParam = camseraSC.config.noAutoFocusCameraParam;
            attackhorizontalAngle = camseraSC.config.autoFocusHorizontalAngle;
            attackAngleSpeed = camseraSC.config.AutoFocusSpeed * EPSINON;

            // The limits are set before InitCamerInfo runs. relativeDistance is the zoom range,
            // e.g. 20 - 5 = 15.
            maxDistance = camseraSC.config.maxDistance;
            minDistance = camseraSC.config.minDistance;
            InitCamerInfo();
            relativeDistance = maxDistance - minDistance;
            isUseFeature = camseraSC.config.isUseFeature == 1;
            levelType = camseraSC.config.isNeedTs;
            superposition = camseraSC.config.countDown;
            zoomSpeed = camseraSC.config.zoomSpeed;
        }
    }
}
