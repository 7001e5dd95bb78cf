/*
 * Base class for camera modes. It holds the Unity camera, the owner object, offsets and a per-mode
 * field-of-view cache, and it wires input events to virtual handlers that subclasses override.
 * Initialize resets the owner's local position, applies the cached FOV for CameraType, subscribes
 * to the input helper and flags every PlaneReflection for refresh. UnInitialize removes the same
 * subscriptions. Each Initialize needs one matching UnInitialize, because a second Initialize adds
 * every handler again.
 */
using UnityEngine;
using System.Collections.Generic;

public class BaseCamera
{
    public GameObject OwnerObj
    {
        get;
        set;
    }
    protected Camera m_camera;
    public Camera MainCamera
    {
        get { return m_camera; }
        set { m_camera = value; }
    }
    public enumCamera CameraType;
    public GameObject m_cameraRoot;
    public Transform m_cameraRootTr;
    public Vector3 m_detlaPos = Vector3.zero;
    public Vector3 m_detlaAngles = Vector3.zero;
    public Vector3 CameraHight = new Vector3(8.32f, 9.59f, -8.32f);
    public Vector3 sceneDetlaPosAdjust = Vector3.zero;
    public CameraInputHelp cameraInput;
    /// <summary>
    /// Field of view per camera mode. InitCameraFov fills it and Initialize reads it.
    /// </summary>
    protected Dictionary<enumCamera, float> m_cameraFovDic = new Dictionary<enumCamera, float>();

    public BaseCamera(Camera camera)
    {
        m_camera = camera;
    }

    public virtual void Initialize(GameObject obj)
    {
        // OwnerObj is stored even when obj is null; only the position reset checks for null.
        OwnerObj = obj;
        if (obj != null)
        {
            obj.transform.localPosition = Vector3.zero;
        }

        if (m_camera != null)
        {
            // Uses the cached FOV for this mode if there is one, otherwise the camera's current
            // FOV, so a mode with no cache entry keeps the FOV it finds.
            m_camera.fieldOfView = GetCameraFov(CameraType);
        }
        if (cameraInput != null)
        {
            cameraInput.singleMove += OnSingleMove;
            cameraInput.zoomMove += FreshZoom;
            cameraInput.zoomMoveFinish += OnZoomMoveFinish;
            cameraInput.slideMoveFinish += OnSlideMoveFinish;
            cameraInput.joystickMoveWithOutControllingCamera += OnJoystickMoveWithOutControllingCamera;
            cameraInput.joystickMoveEnd += OnJoystickMoveEnd;
            // Set only here; UnInitialize does not clear it.
            cameraInput.isCheckMouseOverUI = true;
        }

        // Runs a scene-wide search on every Initialize and marks each plane reflection for
        // refresh.
        PlaneReflection[] allPlaneReflect = GameObject.FindObjectsOfType<PlaneReflection>();
        foreach (PlaneReflection p in allPlaneReflect)
        {
            p.refreshReflection = true;
        }
    }

    public virtual void UnInitialize()
    {
        if (cameraInput != null)
        {
            cameraInput.singleMove -= OnSingleMove;
            cameraInput.zoomMove -= FreshZoom;
            cameraInput.zoomMoveFinish -= OnZoomMoveFinish;
            cameraInput.slideMoveFinish -= OnSlideMoveFinish;
            cameraInput.joystickMoveWithOutControllingCamera -= OnJoystickMoveWithOutControllingCamera;
            cameraInput.joystickMoveEnd -= OnJoystickMoveEnd;
        }
    }

    public virtual void LateUpdate()
    {
    }
    public virtual void SetFollowObject(GameObject go)
    {
    }
    public virtual void SetHalfHeight(float h)
    {

    }
    public virtual float GetHalfHeight()
    {
        return 0;
    }

    /// <summary>
    /// Offsets accumulate, and nothing in this class resets them.
    /// </summary>
    public virtual void AddDetlaPos(Vector3 pos)
    {
        m_detlaPos += pos;
    }

    public virtual void AddDetlaAngles(Vector3 angles)
    {
        m_detlaAngles += angles;
    }

    public virtual void SetSceneDetlaPosAdjust(Vector3 pos)
    {
        sceneDetlaPosAdjust = pos;
    }

    protected virtual void OnSingleMove(float x, float y, Vector2 pos)
    {
    }

    protected virtual void FreshZoom(float zoomDelta, ZoomTouchState zoomState)
    {
    }

    public virtual void SetCameraStartInfo(float dis, float pAngle, float yAngle)
    {
    }

    protected virtual void OnZoomMoveFinish(ZoomTouchState lastZoomState, ZoomTouchState zoomState)
    {
    }

    protected virtual void OnSlideMoveFinish(float xValue, float yValue)
    {
    }

    protected virtual void OnJoystickMoveWithOutControllingCamera()
    {
    }

    protected virtual void OnJoystickMoveEnd()
    {
    }

    // 初始化Fov
    public virtual void InitCameraFov(float fov = -1)
    {
        // A fov of 0 or less stores the camera's current FOV instead. Without a camera, nothing is
        // stored.
        if (MainCamera != null)
        {
            fov = fov > 0 ? fov : MainCamera.fieldOfView;
            SetCameraFov(CameraType, fov);
        }
    }

    // 设置Camera的Fov
    void SetCameraFov(enumCamera cameraType, float fov)
    {
        // Adds or overwrites, so the latest value for a mode wins.
        if (m_cameraFovDic.ContainsKey(cameraType))
        {
            m_cameraFovDic[cameraType] = fov;
            return;
        }

        m_cameraFovDic.Add(cameraType, fov);
    }

    //获取该种类相机的Fov
    float GetCameraFov(enumCamera cameraType)
    {
        if (m_cameraFovDic.ContainsKey(cameraType))
        {
            return m_cameraFovDic[cameraType];
        }

        if (m_camera != null)
        {
            return m_camera.fieldOfView;
        }

        // 45 is returned only when there is neither a cache entry nor a camera.
        Debug.LogError("没有类型Camera缓存Fov值且m_camera == null");
        return 45;
    }

    public void SetFieldOfView(float fov)
    {
        // Sets the camera directly without updating the per-mode cache, so a later Initialize
        // applies the cached value again.
        MainCamera.fieldOfView = fov;
    }

    public virtual void OnDrawGizmos()
    {
    }
}
