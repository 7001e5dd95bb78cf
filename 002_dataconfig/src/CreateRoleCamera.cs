/*
 * Camera for the character-creation view, layered on FingerBaseCamera. ResetCamera loads fixed
 * angle, distance and speed limits. A single-finger horizontal drag turns the player model instead
 * of orbiting the camera. Once face zoom is switched on through SetFaceZoomConfig, FreshZoom
 * returns early, and FreshZoomFinish moves the look offset between the source and face offsets
 * according to the current distance. When a pinch ends, the camera slides a further smoothDis in
 * the same direction.
 */
using UnityEngine;

public class CreateRoleCamera : FingerBaseCamera
{
    public bool isFaceZoom;
    public float faceOffsetY;
    public float faceOffsetX;
    public float faceZoomDistance;
    public float faceSourceOffsetY;
    public float faceSourceOffsetX;
    public float XYFactor;
    public float maxToMinLong;
    public GameObject player;
    public float fieldOfView = 35f;
    public float dragSpeed = 0.1f;
    public float smoothDis = 0.2f;

    public CreateRoleCamera(Camera camera) : base(camera)
    {
        CameraType = enumCamera.CreateRole;
    }

    public override void InitCamerInfo()
    {
        base.InitCamerInfo();
    }

    public override void UnInitialize()
    {
        base.UnInitialize();
    }

    protected override void Update()
    {
        base.Update();
    }

    public void MoveToPos(int iC, int iR)
    {
        MoveToTarget(iC, iR, 1.5f);
    }

    public void SetOffset(float offsetX,float offsetY,float distance, bool isSmooth = false)
    {
        SetLookPoint(offsetX, offsetY, distance, isSmooth);
    }

    public override void ResetCamera(bool isSmooth)
    {
        pitchAngle = 29.139f;
        // Yaw is offset by the followed transform's heading, so the starting view stays the same
        // relative to the model whichever way it faces.
        if (m_followedTransform != null)
            yawAngle = -90.0f - m_followedTransform.rotation.eulerAngles.y;
        else
            yawAngle = -90.0f;

        minBottomPitch = 0.0f;
        minPitchAngle = -20f;
        maxPitchAngle = 72.319f;
        maxDistance = 18.854f;
        minDistance = 1.082f;
        moveSpeed = 0.25f;
        zoomSpeed = 0.23f;
        moveSpeedForward = 0.007f;
        moveSpeedSmooth = 1.5f;
        colliderDeltaDis = 0.1f;
        targetOffset = new Vector3(0f, 1.366f, 0);
        isXmove = false;
        slideSpeed = 1.5f;
        smoothTime = 1f;
        
    }

    public override void StopAllBufferMove()
    {
        isAutoMoving = false;
        base.StopAllBufferMove();
    }

    /// <summary>
    /// 外部类操作的摄像机
    /// </summary>
    public void MoveTo(float p, float y)
    {
        MoveToTarget(p, y, 1.5f);
    }

    public void ForceFreshLastTargetPos()
    {
        // Needs m_followedTransform to be set. It resyncs the cached target so that offset
        // smoothing in CalcLookAtPos restarts from the current position.
        m_lastTargetPos = m_followedTransform.position;
    }

    protected override void OnSingleMove(float xOffset, float yOffset, Vector2 pos)
    {
        // The touch position's x is zeroed before the base sees it, while xOffset passes through
        // unchanged.
        base.OnSingleMove(xOffset, yOffset, new Vector2(0,pos.y));

        if (player != null)
        {
            // The model turns about y in parent space by -0.75 × xOffset × dragSpeed degrees;
            // xOffset 10 with dragSpeed 0.1 gives -0.75 degrees.
            player.transform.localRotation = Quaternion.Euler(0, -0.75f * xOffset * dragSpeed, 0) * player.transform.localRotation;
        }
    }

    public override Vector3 CalcLookAtPos()
    {
        Quaternion rotation = Quaternion.Euler(0, m_followedTransform.eulerAngles.y, 0);
        // With onlyOffsetSmooth, the cached target is used here and the target's movement since
        // then is added back after smoothing. Only the offset is damped, while the model's own
        // movement is followed at once. Otherwise that added difference is zero.
        Vector3 pos = onlyOffsetSmooth ? m_lastTargetPos : m_followedTransform.position;
        Vector3 lookAtPos = pos + rotation * targetOffset * offsetValue;

        // 经过平滑点偏离
        if (smoothTime > 0)
        {
            lookAtPos = Vector3.SmoothDamp(m_lastLookAtPos, lookAtPos, ref m_velocity, smoothTime);
        }
        lookAtPos += m_followedTransform.position - pos;

        return lookAtPos;
    }

    protected override void FreshZoom(float zoomDelta, ZoomTouchState zoomState)
    {
        if (isFaceZoom)
            return;
        base.FreshZoom(zoomDelta, zoomState);
    }

    public void SetFaceZoomConfig(bool isOpen,float distance,float fOldx,float fOldy,float fx,float fy)
    {
        
        isFaceZoom = isOpen;
        faceZoomDistance = distance;
        faceSourceOffsetX = fOldx;
        faceSourceOffsetY = fOldy;
        faceOffsetX = fx;
        faceOffsetY = fy;
        // The range is cached from the current limits, so call this after ResetCamera has set
        // them. It must be above zero, because FreshZoomFinish divides by it.
        maxToMinLong = maxDistance - minDistance;
    }

    public void SetCameraFov(float value)
    {
        MainCamera.fieldOfView = value;
        fieldOfView = value;
    }

    protected override void FreshZoomFinish(ZoomTouchState zoomState)
    {
        if (isFaceZoom == false)
            return;

        // The factor is 0 at max distance and 1 at min distance. With the reset limits (range
        // 17.772), a distance of 9.968 gives 0.5, halfway between the source and face offsets.
        XYFactor = (maxDistance-distance) / maxToMinLong;
        this.SetOffset(Mathf.Lerp(faceSourceOffsetX,faceOffsetX, XYFactor), Mathf.Lerp(faceSourceOffsetY, faceOffsetY, XYFactor),this.distance, false);
    }

    protected override void OnZoomMoveFinish(ZoomTouchState lastZoomState, ZoomTouchState zoomState)
    {
        if (isCanFingerZoom)
        {
            base.OnZoomMoveFinish(lastZoomState, zoomState);
            // INTING slides smoothDis closer and OUTING slides smoothDis farther. With
            // isCanFingerZoom off, neither this nor the base handler runs.
            if (lastZoomState == ZoomTouchState.INTING)
            {
                SlideToTarget(distance-smoothDis);
            }
            else if (lastZoomState == ZoomTouchState.OUTING)
            {
                SlideToTarget(distance+smoothDis);
            }
        }
    }
}
