/*
 * Holds camera tuning values in cameraConfig and hands out one lazily built instance of each
 * camera controller type through a shared CameraFactory. Each Create method builds its controller
 * on the first call with the Camera it is given, keeps it in a field, and returns that same object
 * on every later call. After the first call the camera argument is ignored. The factory itself is
 * created on the first read of Instance. In this document, cameraConfig is filled by
 * CameraSceneCfg.InitCameraConfig from scene table rows.
 */
using UnityEngine;
using dataconfig;
using Utility;

/// <summary>
/// Mutable bag of camera settings. InitCameraConfig divides most angles and distances from the
/// table by 100, keeping a stored 1 as 1, and scales countDown and zoomSpeed by 0.01.
/// </summary>
public class cameraConfig
{
    public uint id { get; set; }
    public uint fov { get; set; }
    public uint fovLock { get; set; }
    public uint battleToDistance { get; set; }
    public int pitchAngleSD { get; set; }
    public int yawAngleSD { get; set; }
    public uint distanceSD { get; set; }
    public int pitchAngleLock { get; set; }
    public int yawAngleLock { get; set; }
    public uint distanceLock { get; set; }

    public uint isSmoothChange { get; set; }
    public int pitchAngleTD { get; set; }
    public int yawAngleTD { get; set; }
    public uint distanceTD { get; set; }
    public string postProcessProfile { get; set; }

    public int autoMoveRePitchAngle { get; set; }
    public uint autoMoveToDistance { get; set; }

    public int fightRePitchAngle { get; set; }
    public uint autoMoveDelay { get; set; }
    public uint autoMoveDurationTime { get; set; }
    public uint autoMoveSpeed { get; set; }
    public uint autoMoveSpeed3D { get; set; }
    public int autoMoveAngle { get; set; }
    public uint autoMoveHeartbeat { get; set; }

    public uint isTargetFocus { get; set; }
    public uint targetFocusType { get; set; }
    public uint horizontalFocusAngle { get; set; }

    public int minPitchAngle { get; set; }
    public int maxPitchAngle { get; set; }
    public int fixationPointDeviation { get; set; }
    public int fixationPointDeviationLock { get; set; }
    public uint focusSpeed { get; set; }

    public uint minDistance { get; set; }
    public float countDown { get; set; }
    public float zoomSpeed { get; set; }
    public uint maxDistance { get; set; }
    public uint isUseFeature { get; set; }
    public uint isNeedTs { get; set; }
    public uint isAutoMoveReYawAngle { get; set; }
    public uint autoFocusAngle { get; set; }
    public uint noAutoFocusDistance { get; set; }
    /// <summary>
    /// Assigned directly from the table row's field, with no unit scaling, unlike the distance
    /// fields around it.
    /// </summary>
    public UInt32Array noAutoFocusCameraParam { get; set; }
    public uint autoFocusHorizontalAngle { get; set; }
    public uint AutoFocusSpeed { get; set; }

    /// <summary>
    /// Not read from the table: it holds the result of a Lua query, and stays true when Lua is
    /// unavailable.
    /// </summary>
    public bool needChange { get; set; }
}

/// <summary>
/// Keeps at most one controller per camera type for the lifetime of the factory. Nothing here
/// clears the cached fields, so a controller built for one Camera is reused for any later camera.
/// </summary>
public class CameraFactory
{
    /// <summary>
    /// Public, so code can read or replace the shared factory without going through Instance.
    /// </summary>
    public static CameraFactory s_instance;
    InertiaCamera m_inertial;
    OrbitCamera m_orbit;
    SurroundCamera m_surround;
    ActorCamera m_actorCamera;
    FeatureCamera m_feartureCamera;
    StaticPosCamera m_staticPosCamera;
    StaticLineCamera m_staticLineCamera;
    FullView3DCamera m_fullView3DCamera;
    FeaturePersonCamera m_featurePersonCamera;
    CreateRoleCamera m_createRoleCamera;
    HomelandSpaCamera m_homelandSpaCamera;
    TimelineCamera m_timelineCamera;
    StaticPosAndRotateCamera m_staticPosAndRotateCamera;
    /// <summary>
    /// Lazily creates the factory on first access; later reads return the stored s_instance.
    /// </summary>
    public static CameraFactory Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new CameraFactory();
            }
            return CameraFactory.s_instance;
        }
    }

    /// <summary>
    /// The camera is only used when m_inertial is still null. A later call with a different Camera
    /// returns the existing controller unchanged.
    /// </summary>
    public InertiaCamera CreateInertialCamera(Camera camera)
    {
        if (m_inertial == null)
        {
            m_inertial = new InertiaCamera(camera);
        }
        return m_inertial;
    }
    public OrbitCamera CreateOrbitCamera(Camera camera)
    {
        if (m_orbit == null)
        {
            m_orbit = new OrbitCamera(camera);
        }
        return m_orbit;
    }
    public SurroundCamera CreateSurroundCamera(Camera camera)
    {
        if (m_surround == null)
        {
            m_surround = new SurroundCamera(camera);
        }
        return m_surround;
    }
    public ActorCamera CreateActorCamera(Camera camera)
    {
        if (m_actorCamera == null)
        {
            m_actorCamera = new ActorCamera(camera);
        }
        return m_actorCamera;
    }
    /// <summary>
    /// Same caching rule as the other Create methods; the name is kept as written because callers
    /// reference it.
    /// </summary>
    public FeatureCamera CreateFeartureCamera(Camera camera)
    {
        if (m_feartureCamera == null)
        {
            m_feartureCamera = new FeatureCamera(camera);
        }

        return m_feartureCamera;
    }
    public StaticPosCamera CreateStaticPosCamera(Camera camera)
    {
        if (m_staticPosCamera == null)
        {
            m_staticPosCamera = new StaticPosCamera(camera);
        }
        return m_staticPosCamera;
    }
    public StaticLineCamera CreateStaticLineCamera(Camera camera)
    {

        if (m_staticLineCamera == null)
        {
            m_staticLineCamera = new StaticLineCamera(camera);
        }
        return m_staticLineCamera;
    }
    /// <summary>
    /// 创建并初始化3DFullView镜头
    /// </summary>
    /// <param name="camera"></param>
    /// <param name="exist"> 返回：是否存在</param>
    /// <returns></returns>
    public FullView3DCamera CreateFullView3DCamera(Camera camera, out bool exist)
    {
        // exist starts true and flips to false only when this call builds the controller, so the
        // caller can tell a fresh instance from a reused one.
        exist = true;
        if (m_fullView3DCamera == null)
        {
            exist = false;
            m_fullView3DCamera = new FullView3DCamera(camera);
        }
        return m_fullView3DCamera;
    }
    public FeaturePersonCamera CreateFeaturePersonCamera(Camera camera)
    {
        if (m_featurePersonCamera == null)
        {
            m_featurePersonCamera = new FeaturePersonCamera(camera);
        }
        return m_featurePersonCamera;
    }
    public CreateRoleCamera CreateCreateRoleCamera(Camera camera)
    {
        if (m_createRoleCamera == null)
        {
            m_createRoleCamera = new CreateRoleCamera(camera);
        }
        return m_createRoleCamera;
    }
    public HomelandSpaCamera CreateHomelandSpaCamera(Camera camera)
    {
        if (m_homelandSpaCamera == null)
        {
            m_homelandSpaCamera = new HomelandSpaCamera(camera);
        }
        return m_homelandSpaCamera;
    }
    public TimelineCamera CreateTimelineCamera(Camera camera)
    {
        if (m_timelineCamera == null)
        {
            m_timelineCamera = new TimelineCamera(camera);
        }
        return m_timelineCamera;
    }
    /// <summary>
    /// Same first-call-builds, later-calls-reuse pattern as the other Create methods.
    /// </summary>
    public StaticPosAndRotateCamera CreateStaticPosAndRotateCamera(Camera camera)
    {
        if (m_staticPosAndRotateCamera == null)
        {
            m_staticPosAndRotateCamera = new StaticPosAndRotateCamera(camera);
        }
        return m_staticPosAndRotateCamera;
    }
}
