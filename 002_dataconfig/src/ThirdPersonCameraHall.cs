/*
 * Drives the game camera: a GameCamera holder runs one BaseCamera mode at a time, and ChangeCamera
 * builds each mode through CameraFactory, gives it the shared input helper and a follow target,
 * installs it, and remembers the outgoing mode's type so ChangePreCamera can step back. Most
 * public methods cast the current mode to one concrete class and do nothing on a mismatch; a few
 * switch into the needed mode first. The close-up feature camera is entered only from FullView3D
 * and leaves back to it, copying the pose both ways and toggling the hero's face components, gated
 * by a vote dictionary and the hero's fight state. It also sets up post-processing on Camera.main
 * (resources, layer, global volume, depth-of-field and photo-filter entries) and reapplies
 * quality-driven Bloom and anti-aliasing whenever a quality id arrives from Lua or a Messenger
 * event. OnEnable must run first: it fills the static handles, builds the default mode and
 * subscribes to two Messenger events that OnDisable removes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Framework;
using LuaInterface;
using NS_Actor;
using NS_Player;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;


/// <summary>
/// Other code reaches the component through GetThirdPersonCamera. When a cast to the expected
/// camera class fails, a wrapper here silently does nothing, so callers that need to know whether a
/// call took effect must check the mode themselves, for example with BeCeameraType.
/// </summary>
public class ThirdPersonCameraHall : MonoBehaviour
{
    /// <summary>
    /// Fallback follow target: ChangeCamera hands it to a new mode only when GameKernel reports no
    /// player. If neither exists, this class gives the mode no follow object.
    /// </summary>
    public GameObject objFollowTarget;
    /// <summary>
    /// Mode that OnEnable builds. The default FullView3D goes through the factory's reuse path
    /// described in ChangeCamera.
    /// </summary>
    public enumCamera defaultType = enumCamera.FullView3D;
    /// <summary>
    /// These inspector distance and angle values are copied into modes by SetFullView3DCameraData
    /// and SetCreateRoleCameraData, so a later change affects only modes set up afterwards.
    /// OnEnable rewrites maxDistance to 18 on every enable, so an inspector value for it does not
    /// survive.
    /// </summary>
    public float maxDistance = 18.0f;
    public float minDistance = 3.0f;
    public float distance = 11.0f;
    public float pitchAngle = 20.0f;
    public float minPitchAngle = -30.0f;
    public float maxPitchAngle = 70.0f;
    public float yawAngle = 40.0f;
    public float minYawAngle = -360.0f;
    public float maxYawAngle = 360.0f;
    /// <summary>
    /// Both flags are pushed into a reused FullView3D camera by SetFullView3DCameraData; the second
    /// one becomes its isJoystickMovePlayerBack.
    /// </summary>
    public bool isNeedEnter2_5D = true;
    public bool isNeedMovePlayerBack = true;

    /// <summary>
    /// Holder of the active mode. OnEnable calls Init and OnDisable calls OnDestroy, and every
    /// GetCurCamera wrapper reads through it. It is created with the component, so the same
    /// instance is re-initialised across disable and enable cycles.
    /// </summary>
    private GameCamera m_gameCamera = new GameCamera();
    /// <summary>
    /// Last mode installed by ChangeCamera. It is read to record preCameraType and by
    /// CancelScreenInput, and it stays null until the first successful switch.
    /// </summary>
    private BaseCamera curBaseCamera;
    private GrabRenderTexture grabRenderTexture;
    private WaterWaveEffect waterWaveEffect;
    private PassthroughEffect passthroughEffect;
    private PhotoFilter photoFilterEffect;
    /// <summary>
    /// Single input helper, added in Awake and given to every mode that ChangeCamera builds, so all
    /// modes share its state.
    /// </summary>
    private CameraInputHelp cameraInput;

    /// <summary>
    /// Type of the mode that was active before the latest switch. None means there is none yet, and
    /// ChangePreCamera then returns null.
    /// </summary>
    private enumCamera preCameraType = enumCamera.None;

    // post processing 
    public static PostProcessLayer postProcessLayer;
    /// <summary>
    /// Global volume on the main camera; the static postProcessLayer above is the matching layer.
    /// InitPostprocess reads both from Camera.main, and many post-processing methods return early
    /// when either is missing.
    /// </summary>
    public PostProcessVolume postProcessVolume;

    /// <summary>
    /// Name of the profile treated as current. SwitchProfile skips a load whose asset has this
    /// name, and QualitySettingChange and InitDepthOfField write it back onto the live profile's
    /// name.
    /// </summary>
    public string sharedProfileName;

    /// <summary>
    /// Depth-of-field entry of the active profile. InitDepthOfField finds or creates it and leaves
    /// it inactive, and it is refreshed on each profile switch or reset.
    /// </summary>
    public DepthOfField depthOfField;
    private PostProcessResources postProcessResources;
    /// <summary>
    /// Resource path of the PostProcessResources asset that InitPostprocess loads synchronously.
    /// </summary>
    private readonly string postProcessResPath = "PostProcessProfile/PostProcessResources";
    /// <summary>
    /// Folder prefix used by SwitchProfile: the profile name "Night" loads
    /// "PostProcessProfile/Night".
    /// </summary>
    private static string profileFolder = "PostProcessProfile/";
    /// <summary>
    /// Last value given to Postprocess. It is static, so it outlives this instance, and
    /// InitPostprocess replays it, so turning post-processing off persists across re-enables. It
    /// starts at 1, which means on.
    /// </summary>
    private static int isOpenPostProcess = 1;

    //Camera
    public static Camera mainCamera;
    /// <summary>
    /// Static handles. mainCamera (declared above) is Camera.main from OnEnable and is nulled in
    /// OnDisable. _instance is set to this in OnEnable and is not cleared on disable, so it keeps
    /// pointing at the last enabled instance.
    /// </summary>
    public static ThirdPersonCameraHall _instance = null;
    /// <summary>
    /// Unity Camera on this object. It is passed to every factory call and becomes every new mode's
    /// MainCamera.
    /// </summary>
    private UnityEngine.Camera m_camera;

    /// <summary>
    /// Per-key votes on whether the close-up feature camera may run. Keys are ids chosen by callers
    /// and entries are never removed here, so a key set to false blocks the feature camera until
    /// that same key is set to true.
    /// </summary>
    public Dictionary<int, bool> isCanFeatureDic = new Dictionary<int, bool>();
    /// <summary>
    /// Cached result of "no vote in isCanFeatureDic is false", recomputed only by
    /// IsCanUseFeatureCamera. It is true while the dictionary is empty.
    /// </summary>
    public bool isCanFeature = true;
    /// <summary>
    /// Optional clip settings. GetCameraClipInfo falls back to a fresh empty instance when this is
    /// unassigned, and GetCameraOHInfo does the same for the field below.
    /// </summary>
    public CameraClipInfo cameraClipInfo;
    public CameraOHInfo cameraOHInfo;

    /// <summary>
    /// Tracks whether the hero is in eReadyFight, updated from MSG_SKILL_STATE_CHANGE and cleared
    /// by OnEnable. While it is true, EnterFeartureCamera refuses and IsCanUseFeatureCamera forces
    /// an exit.
    /// </summary>
    public bool isFightState = false;
    /// <summary>
    /// When false, LateUpdate skips m_gameCamera.LateUpdate but still rewrites the depth texture
    /// mode.
    /// </summary>
    private bool m_needLateUpdate = true;

    private dataconfig.QualitySetting curQSInfo;
    /// <summary>
    /// Snapshot of each setting's active flag in the profile, taken once in InitPostprocess.
    /// QualitySettingChange restores Bloom from it before applying overrides, so each quality
    /// change starts from the authored state rather than from the last override. SwitchProfile does
    /// not rebuild it.
    /// </summary>
    private Dictionary<PostProcessEffectSettings, bool> settingBool;

    /// <summary>
    /// Hero's face-expression component, cached by EnterFeartureCamera. OutFeartureCamera looks the
    /// component up again instead of using this field.
    /// </summary>
    private FaceExpressionComponent fec;
    /// <summary>
    /// Mode that was current when OutFeartureCamera last ran.
    /// </summary>
    private BaseCamera outFearture;

    void Awake()
    {
        // Created in Awake so the helper exists before OnEnable's first ChangeCamera passes it to
        // a mode.
        cameraInput = gameObject.AddComponent<CameraInputHelp>();

        // HUDHelper is added only when PostProcessLayer.UseHUDCommandBuffer is set.
        if (PostProcessLayer.UseHUDCommandBuffer)
        {
            gameObject.AddComponent<HUDHelper>();
        }
    }

    void OnEnable()
    {
        // Order matters in this method. mainCamera must be set before InitPostprocess reads
        // components from it, and m_camera and m_gameCamera.Init must come before ChangeCamera,
        // which passes m_camera to the factory and installs the mode in m_gameCamera.
        mainCamera = Camera.main;
        isFightState = false;
        m_camera = GetComponent<Camera>();
        maxDistance = 18.0f;

        _instance = this;

        m_gameCamera.Init(gameObject);

        // root
        if (gameObject.transform.parent == null)
        {
            // An unparented camera gets a new root object named Camera at the origin; an existing
            // parent is kept as it is.
            GameObject go = new GameObject("Camera");
            go.transform.position = Vector3.zero;
            gameObject.transform.parent = go.transform;
        }

        //PostProcessing
        InitPostprocess();

        // Installs defaultType. The returned mode is not checked here.
        ChangeCamera(defaultType);
        if (mainCamera != null && mainCamera.gameObject != null)
        {
            // These effects are added to the Camera.main object, which need not be this one.
            // GrabRenderTexture is added whenever a main camera exists.
            grabRenderTexture = Utility_GameObject.AddMonoBehaviour<GrabRenderTexture>(mainCamera.gameObject);

            // Water-wave and passthrough effects are attached only when a SceneMgr exists and its
            // scene id is not 999985; otherwise this method does not assign those fields. Both are
            // added disabled, and the Play methods enable them when needed.
            if (SceneMgr.Instance != null && SceneMgr.Instance.SceneId != 999985)
            {
                waterWaveEffect = Utility_GameObject.AddMonoBehaviour<WaterWaveEffect>(mainCamera.gameObject);
                waterWaveEffect.enabled = false;

                passthroughEffect = Utility_GameObject.AddMonoBehaviour<PassthroughEffect>(mainCamera.gameObject);
                passthroughEffect.enabled = false;
            }
        }

        // OnDisable removes these listeners with the same method groups, so each enable and
        // disable pair leaves no duplicate subscription.
        Messenger.AddListener<object, object>("MSG_QUALITY_SETTING_CHANGE", QualitySettingChange);
        Messenger.AddListener<IActor, EnumActorState, bool>("MSG_SKILL_STATE_CHANGE", ChangeIsFightState);
    }

    /// <summary>
    /// 模拟画质变化设置
    /// </summary>
    void InitQuality()
    {
        // Asks the Lua function quality_setting.GetCurQualitySet for the current quality id and
        // applies it as if a change event had arrived with no previous value. Nothing happens
        // while the data center is missing.
        if (GameKernel.GetDataCenter() != null)
        {
            int qualitySettingID = LuaClient.GetMainState()
                .GetFunction("quality_setting.GetCurQualitySet").Invoke<int>();

            QualitySettingChange(null, qualitySettingID);
        }
    }

    /// <summary>
    /// 跳转技能检测
    /// </summary>
    public static bool enableSkillDetect { get; set; }

    //锁定物体，能镜头跟踪快速移动的物体(人物动画会用到）,这个方法必须放在LateUpdate()。
    void LateUpdate()
    {
        // Skipped while SetNeedLateUpdate(false) is in effect; the depth-mode block below still
        // runs every frame.
        if (m_needLateUpdate)
        {
            if (m_gameCamera != null)
            {
                m_gameCamera.LateUpdate();
            }
        }

        #region Mobile Motion/Depth Fix

        if (ThirdPersonCameraHall.mainCamera != null)
        {
            // This is written every frame, so the next LateUpdate overrides any other code that
            // changes mainCamera.depthTextureMode. The camera gets a depth texture only when the
            // layer reports editor mode, and none otherwise.
            if (PostProcessLayer.isEditor)
            {
                ThirdPersonCameraHall.mainCamera.depthTextureMode = DepthTextureMode.Depth;
            }
            else
            {
                ThirdPersonCameraHall.mainCamera.depthTextureMode = DepthTextureMode.None;
            }
        }
        #endregion
    }

    /// <summary>
    /// Unsubscribes, clears the static mainCamera, tears down the mode holder and clears the
    /// layer's frame buffer. _instance and the static postProcessLayer stay set.
    /// </summary>
    void OnDisable()
    {
        Messenger.RemoveListener<object, object>("MSG_QUALITY_SETTING_CHANGE", QualitySettingChange);
        Messenger.RemoveListener<IActor, EnumActorState, bool>("MSG_SKILL_STATE_CHANGE", ChangeIsFightState);
        mainCamera = null;
        m_gameCamera.OnDestroy();
        if (postProcessLayer != null)
        {
            postProcessLayer.ClearFrameBuffer();
        }
    }

    /// <summary>
    /// 这个函数由摄像机控制组件调用
    /// </summary>
    /// <param name="val"></param>
    public BaseCamera ChangeCamera(enumCamera val)
    {
        //创建摄像机
        BaseCamera newBaseCamera = null;
        // Builds the requested mode through CameraFactory with m_camera, and None maps to
        // Inertial. An enum value without a case leaves newBaseCamera null, so nothing is
        // installed, curBaseCamera and preCameraType are untouched, and null is returned.
        switch (val)
        {
            case enumCamera.None:
            case enumCamera.Inertial:
                {
                    newBaseCamera = CameraFactory.Instance.CreateInertialCamera(m_camera);
                }
                break;
            case enumCamera.Orbit:
                {
                    newBaseCamera = CameraFactory.Instance.CreateOrbitCamera(m_camera);
                }
                break;
            case enumCamera.Surround:
                {
                    newBaseCamera = CameraFactory.Instance.CreateSurroundCamera(m_camera);
                }
                break;
            case enumCamera.Actor:
                {
                    newBaseCamera = CameraFactory.Instance.CreateActorCamera(m_camera);
                }
                break;
            case enumCamera.Feature:
                {
                    newBaseCamera = CameraFactory.Instance.CreateFeartureCamera(m_camera);
                }
                break;
            case enumCamera.StaticPos:
                {
                    newBaseCamera = CameraFactory.Instance.CreateStaticPosCamera(m_camera);
                }
                break;
            case enumCamera.StaticLine:
                {
                    newBaseCamera = CameraFactory.Instance.CreateStaticLineCamera(m_camera);
                }
                break;
            case enumCamera.FullView3D:
                {
                    bool isNewCamera = false;
                    // The factory may return an existing FullView3D camera instead of a new one;
                    // isNewCamera reports which.
                    newBaseCamera = CameraFactory.Instance.CreateFullView3DCamera(m_camera, out isNewCamera); ;
                    // Only a reused camera gets this component's distance, angle and flag fields
                    // pushed in. A freshly created one keeps whatever the factory set up.
                    if (!isNewCamera)
                    {
                        SetFullView3DCameraData(newBaseCamera);
                    }
                }
                break;
            case enumCamera.FeaturePerson:
                {
                    newBaseCamera = CameraFactory.Instance.CreateFeaturePersonCamera(m_camera);
                }
                break;
            case enumCamera.CreateRole:
                {
                    newBaseCamera = CameraFactory.Instance.CreateCreateRoleCamera(m_camera);
                    // A CreateRole camera gets the inspector limits and a smooth reset on every
                    // switch into it.
                    SetCreateRoleCameraData(newBaseCamera);
                }
                break;
            case enumCamera.HomelandSpa:
                {
                    newBaseCamera = CameraFactory.Instance.CreateHomelandSpaCamera(m_camera);
                    // This runs before m_gameCamera.Excute, so the Camera3D request in
                    // SetHomelandSpaCameraData goes to the mode that is still current here. It
                    // only takes effect if that mode is FullView3D.
                    SetHomelandSpaCameraData(newBaseCamera);
                }
                break;
            case enumCamera.Timeline:
                {
                    newBaseCamera = CameraFactory.Instance.CreateTimelineCamera(m_camera);
                }
                break;
            case enumCamera.StaticPosAndRotate:
                {
                    newBaseCamera = CameraFactory.Instance.CreateStaticPosAndRotateCamera(m_camera);
                }
                break;
        }

        // 是否有玩家Object
        if (newBaseCamera != null)
        {
            // Every mode shares the one input helper from Awake.
            newBaseCamera.cameraInput = cameraInput;
            // Follow target priority: the player's object first, then objFollowTarget; otherwise
            // none is set.
            IPlayer player = GameKernel.GetPlayer();
            if (player != null)
            {
                newBaseCamera.SetFollowObject(player.GetObject());
            }
            else if (objFollowTarget != null)
            {
                newBaseCamera.SetFollowObject(objFollowTarget);
            }
            newBaseCamera.MainCamera = m_camera;
            // Installs the mode in the holder; from here on, GetCurCamera returns it.
            m_gameCamera.Excute(newBaseCamera);

            // Records the outgoing mode. Example: with FullView3D current, switching to
            // FeaturePerson sets preCameraType to FullView3D. ChangePreCamera then rebuilds
            // FullView3D and sets preCameraType to FeaturePerson, so repeated calls alternate
            // between the two. On the very first switch curBaseCamera is null, so preCameraType
            // stays None.
            if (curBaseCamera != null)
            {
                preCameraType = curBaseCamera.CameraType;
            }
            curBaseCamera = newBaseCamera;
        }

        return newBaseCamera;
    }

    /// <summary>
    /// Goes back one step by rebuilding the recorded type through ChangeCamera, which in turn
    /// records the mode being left. While no previous type exists, it returns null and changes
    /// nothing.
    /// </summary>
    public BaseCamera ChangePreCamera()
    {
        if (preCameraType != enumCamera.None)
        {
            return this.ChangeCamera(preCameraType);
        }

        return null;
    }

    /// <summary>
    /// The FOV setters act only when the current mode already is that camera class; they never
    /// switch modes.
    /// </summary>
    public void SetFull3DCameraFov(float value)
    {
        FullView3DCamera camera = m_gameCamera.GetCurCamera as FullView3DCamera;
        if (camera != null)
        {
            camera.SetFieldOfView(value);
        }
    }

    public void SetStaticPosAndRotateCameraFov(float value)
    {
        StaticPosAndRotateCamera camera = m_gameCamera.GetCurCamera as StaticPosAndRotateCamera;
        if (camera != null)
        {
            camera.SetFieldOfView(value);
        }
    }

    /// <summary>
    /// 这个函数由摄像机控制组件调用
    /// </summary>
    /// <param name="aniName"></param>
	public void PlayAni(string aniName, IActor attachActor, bool isHideUI)
    {
        // Switches to Orbit when another mode is current and then reads the mode again. If no
        // OrbitCamera results, the call does nothing.
        OrbitCamera camera = m_gameCamera.GetCurCamera as OrbitCamera;
        if (camera == null)
        {
            ChangeCamera(enumCamera.Orbit);
            camera = m_gameCamera.GetCurCamera as OrbitCamera;
        }

        if (camera != null)
        {
            if (isHideUI)
            {
                // A culling mask of 0 hides all UI layers; StopAni restores the mask.
                UISys.Instance.ChangeUICameraCullingMask(0);
            }
            // Attaches the orbit camera to the actor's object, or detaches it when there is no
            // actor or object, before the named animation starts.
            if (attachActor != null && attachActor.GetObject() != null)
            {
                camera.SetParent(attachActor.GetObject());
            }
            else
            {
                camera.SetParent(null);
            }
            camera.PlayAni(aniName);
        }

    }

    public void StopAni()
    {
        // If PlayAni switched into Orbit, this returns to the mode before it. If Orbit was already
        // current, it returns to whatever preceded Orbit.
        ChangePreCamera();
        // The mask is restored unconditionally, even if PlayAni was called with isHideUI false.
        UISys.Instance.RecoveryUICameraCullingMask();
    }

    public void SurroundHero(GameObject hero)
    {
        // SurroundHero, FixedToActor, SetStaticPos, SetStaticPosAndRotate and SetStaticLine share
        // one pattern: switch to the needed mode only when the current mode is of another class,
        // then configure it. A failed switch makes the call a no-op.
        SurroundCamera camera = m_gameCamera.GetCurCamera as SurroundCamera;
        if (camera == null)
        {
            ChangeCamera(enumCamera.Surround);
            camera = m_gameCamera.GetCurCamera as SurroundCamera;
        }

        if (camera != null)
        {
            camera.SetFollowObject(hero);
        }
    }

    public void FixedToActor(GameObject hero, Vector3 pos, Vector3 dir)
    {
        ActorCamera camera = m_gameCamera.GetCurCamera as ActorCamera;
        if (camera == null)
        {
            ChangeCamera(enumCamera.Actor);
            camera = m_gameCamera.GetCurCamera as ActorCamera;
        }

        if (camera != null)
        {
            camera.SetInfo(hero, pos, dir);
        }
    }

    public void SetStaticPos(Vector3 pos, GameObject target, Vector3 offset)
    {
        StaticPosCamera camera = m_gameCamera.GetCurCamera as StaticPosCamera;
        if (camera == null)
        {
            ChangeCamera(enumCamera.StaticPos);
            camera = m_gameCamera.GetCurCamera as StaticPosCamera;
        }
        if (camera != null)
        {
            camera.SetInfo(pos, target, offset);
        }

    }

    public void SetStaticPosAndRotate(Vector3 pos, Vector3 rotate)
    {
        StaticPosAndRotateCamera camera = m_gameCamera.GetCurCamera as StaticPosAndRotateCamera;
        if (camera == null)
        {
            ChangeCamera(enumCamera.StaticPosAndRotate);
            camera = m_gameCamera.GetCurCamera as StaticPosAndRotateCamera;
        }
        if (camera != null)
        {
            camera.SetInfo(pos, rotate);
        }
    }

    /// <summary>
    /// The minDistance parameter is the caller's value, passed straight to the line camera; it is
    /// not this component's minDistance field.
    /// </summary>
    public void SetStaticLine(Vector3 pos1, Vector3 pos2, Vector3 dir, GameObject target, float minDistance, bool isSegment)
    {
        StaticLineCamera camera = m_gameCamera.GetCurCamera as StaticLineCamera;
        if (camera == null)
        {
            ChangeCamera(enumCamera.StaticLine);
            camera = m_gameCamera.GetCurCamera as StaticLineCamera;
        }
        if (camera != null)
        {
            camera.SetInfo(pos1, pos2, dir, target, minDistance, isSegment);
        }
    }

    /// <summary>
    /// 关卡赶鸭子专用
    /// </summary>
    /// <param name="tisSmoothChange"></param>
    /// <param name="tpitchAngle"></param>
    /// <param name="tyawAngle"></param>
    /// <param name="tdistance"></param>
    /// <param name="tspeed"></param>
    /// <param name="force"></param>
    public void CameraSwitchExcute(int tisSmoothChange, float tpitchAngle, float tyawAngle, float tdistance, float tspeed, bool force)
    {
        // Forwarded only when FullView3D is current. Unlike the helpers above, it does not switch
        // modes.
        FullView3DCamera camera = m_gameCamera.GetCurCamera as FullView3DCamera;
        if (camera != null)
        {
            camera.CameraSwitchExcute(tisSmoothChange, tpitchAngle, tyawAngle, tdistance, tspeed, force);
        }
    }
    /// <summary>
    /// 给GM觌面检测剧情中禁用摄像机的条件
    /// </summary>
    public void CheckFeatureDicForGM()
    {
        // Debug dump of every feature-camera vote plus the fight flag to the Unity log.
        foreach (KeyValuePair<int, bool> pair in isCanFeatureDic)
        {
            Debug.Log(pair.Key.ToString() + "=======" + pair.Value.ToString());
        }
        Debug.Log("是否战斗" + isFightState.ToString());
    }

    /*********************************脸贴近摄像机（觌面）单独使用********************************/
    /// <summary>
    /// 开启或关闭特写摄像机
    /// </summary>
    public void IsCanUseFeatureCamera(int num, bool value)
    {
        // Inserts or overwrites the vote for num, then sets isCanFeature to "no vote is false".
        // Example: votes {1:false, 2:true} give false, and IsCanUseFeatureCamera(1, true) makes
        // them {1:true, 2:true}, which gives true.
        if (isCanFeatureDic.ContainsKey(num))
        {
            isCanFeatureDic[num] = value;
        }
        else
        {
            isCanFeatureDic.Add(num, value);
        }

        if (isCanFeatureDic.ContainsValue(false))
        {
            isCanFeature = false;
        }
        else
        {
            isCanFeature = true;
        }

        //觌面能力被禁用或者与主角进入战斗状态结束觌面
        if (!isCanFeature || isFightState)
        {
            // An exit is attempted on every call that ends up disabled or happens during a fight.
            // OutFeartureCamera does nothing unless FeaturePerson is current.
            OutFeartureCamera();
        }
    }

    /// <summary>
    /// 角色出生，不符合正常逻辑，通过正常逻辑之外的手段强制刷新摄像机位置
    /// </summary>
    public void ForceCameraUpdate()
    {
        // Reads GetCurCamera directly, so a mode must already be installed; only FullView3D
        // reacts.
        if (m_gameCamera.GetCurCamera.CameraType == enumCamera.FullView3D)
        {
            (m_gameCamera.GetCurCamera as FullView3DCamera).ForceCameraUpdate();
        }
    }

    public void CancelScreenInput(bool value)
    {
        // Sets the flag on curBaseCamera's input helper. ChangeCamera gave every mode the same
        // helper, so the flag stays in effect across later switches until it is set again.
        curBaseCamera.cameraInput.interruptCameraInput = value;
    }

    /// <summary>
    /// 进入或退出战斗状态
    /// </summary>
    /// <param name="b"></param>
    private void ChangeIsFightState(IActor actor, EnumActorState state, bool b)
    {
        // Only the hero's eReadyFight events matter; events for other actors or states return at
        // once.
        if (actor.IsHero == false || state != EnumActorState.eReadyFight)
        {
            return;
        }

        // The FullView3D camera is told about every such event, including repeats where b has not
        // changed. The fight flag below changes only on a real transition.
        BaseCamera baseCamera = GetCurCamera();
        if (baseCamera.CameraType == enumCamera.FullView3D)
        {
            (baseCamera as FullView3DCamera).OnSkillStateChange(actor, state, b);
        }

        if (isFightState != b)
        {
            isFightState = b;
            //如果进入了战斗，退出觌面
            if (isFightState)
            {
                // Entering a fight ends a running close-up; leaving a fight does not re-enter it.
                OutFeartureCamera();
            }
        }
    }

    /// <summary>
    /// 进入觌面
    /// </summary>
    public void EnterFeartureCamera()
    {
        // Entry is refused when any vote disables the feature camera, during a fight, without a
        // data center, when FullView3D is not current, or when the hero is dead.
        if (!isCanFeature || isFightState)
        {
            return;
        }

        if (GameKernel.GetDataCenter() != null)
        {
            BaseCamera baseCamera = GetCurCamera();
            if (baseCamera.CameraType == enumCamera.FullView3D)
            {
                // This keeps a reference to the FullView3D camera, because it is no longer current
                // after the switch below. Its distance, angles and last target and look-at
                // positions seed the close-up, so the view starts where the 3D camera was.
                FullView3DCamera camera = baseCamera as FullView3DCamera;

                IPlayer hero = GameKernel.GetDataCenter().GetHero();
                if (hero.IsAlive() == false)
                {
                    return;
                }

                // 关闭抖动
                if (JiggleControl.Instance != null)
                    JiggleControl.Instance.StopJiggle();

                // ChangeCamera records FullView3D as preCameraType here, which is what lets
                // OutFeartureCamera return to it.
                BaseCamera baseCamera1 = ChangeCamera(enumCamera.FeaturePerson);
                if (baseCamera1 != null)
                {
                    FeaturePersonCamera pc = baseCamera1 as FeaturePersonCamera;

                    /*******调试相关*******/
                    StopAllBufferMove();
                    pc.SetCameraStartInfo(camera.distance, camera.pitchAngle, camera.yawAngle,
                    camera.m_lastTargetPos, camera.m_lastLookAtPos);
                    pc.SmoothLookPlayer();
                    /*******调试相关*******/

                    FaceCamera fc = hero.transForm.GetComponent<FaceCamera>();

                    LuaFunction make_sure_task_btn = LuaClient.GetMainState().GetFunction("map_controller.GetCurMapID");
                    if (make_sure_task_btn != null)
                    {
                        UInt32 mapid = UInt32.Parse(make_sure_task_btn.Invoke<string>());
                    }
                    // On the first entry, FaceCamera is added and configured from the hero's
                    // config id and weapon type. On later entries it is reused, its flags are
                    // reset and it is enabled again.
                    if (fc == null)
                    {
                        fc = GameKernel.GetDataCenter().GetHero().gameObject.AddComponent<FaceCamera>();
                        fc.SetDataByConfigID(hero.GetConfigID(), 1, hero.GetActorData().weaponType);
                    }
                    else
                    {
                        fc.InitBoolValue();
                        fc.enabled = true;
                    }
                    // Points XCharacter at Camera.main and starts main-camera display for the
                    // hero; OutFeartureCamera ends this with OnMainCameraEnd.
                    XCharacter.SetCamera(Camera.main);
                    XCharacter.OnMainCameraBegin(hero.gameObject, XCharacterType.showActor);

                    // The expression component is added with its config on first use, then enabled
                    // and its timer reset on every entry. OutFeartureCamera disables it.
                    fec = hero.transForm.GetComponent<FaceExpressionComponent>();
                    if (fec == null)
                    {
                        fec = hero.gameObject.AddComponent<FaceExpressionComponent>();
                        fec.UseFaceExpressionConfig();
                    }
                    if (fec != null)
                    {
                        fec.enabled = true;
                        fec.ResetCurTime();
                    }
                    // Lua is notified last, after the switch and once every hero component is set.
                    LuaNotifier.Instance.dispatchCmd("MSG_ENTER_FEARTURE_CAMERA");
                }
            }
        }
    }

    /// <summary>
    /// Last mode passed to Change2DAnd3DCamera, which writes it only while FullView3D is current.
    /// OutFeartureCamera reads it to re-enter Camera2_5D or CameraCustom2_5D after a close-up.
    /// </summary>
    public CameraMode currCameraType;

    /************************外部传入的摄像机参数进来切换觌面**************************/
    /// <summary>
    /// 脱离觌面切回之前的摄像机
    /// </summary>
    public void OutFeartureCamera()
    {
        if (GameKernel.GetDataCenter() != null)
        {
            // Only a current FeaturePerson mode is left; any other mode returns without change.
            outFearture = GetCurCamera();
            if (outFearture.CameraType == enumCamera.FeaturePerson)
            {
                FeaturePersonCamera camera = outFearture as FeaturePersonCamera;
                // Goes back to the recorded previous mode. The hero and 2.5D restoration below
                // runs only when that mode is FullView3D, so a return to any other mode leaves
                // FaceCamera, XCharacter and the expression component as they were.
                BaseCamera baseCamera = ChangePreCamera();
                if (baseCamera != null && baseCamera.CameraType == enumCamera.FullView3D)
                {
                    FullView3DCamera fullCamera = baseCamera as FullView3DCamera;

                    /*******调试相关*******/
                    StopAllBufferMove();
                    /*******调试相关*******/

                    if (currCameraType == CameraMode.Camera2_5D)
                    {
                        // Re-enters the 2.5D variant that was active, carrying over the close-up's
                        // yaw; 3.5f is passed as given.
                        fullCamera.Enter2_5DCamera(false, camera.yawAngle, 3.5f);
                    }
                    else if (currCameraType == CameraMode.CameraCustom2_5D)
                    {
                        fullCamera.EnterCustom2_5DCamera(false, false, camera.yawAngle, 3.5f);
                    }

                    // 刷新摄像机收到障碍物影响的一些数据
                    fullCamera.InitCamerInfo();
                    // Obstruction data is recomputed for the restored camera. Then the close-up's
                    // distance, angles and positions are copied back, mirroring the copy made on
                    // entry.
                    fullCamera.InitScreenDegree();
                    fullCamera.SetCameraStartInfo(camera.distance, camera.pitchAngle, camera.yawAngle,
                        camera.m_lastTargetPos, camera.m_lastLookAtPos);


                    // Hero components are reached through the data center rather than the fec
                    // field, and FaceCamera is told to reset the head.
                    FaceCamera fc = GameKernel.GetDataCenter().GetHero().transForm.GetComponent<FaceCamera>();
                    if (fc != null)
                    {
                        fc.SetRestHead(true, true);
                    }

                    XCharacter.OnMainCameraEnd(GameKernel.GetDataCenter().GetHero().gameObject, XCharacterType.showActor);

                    FaceExpressionComponent fec = GameKernel.GetDataCenter().GetHero().transForm.GetComponent<FaceExpressionComponent>();
                    if (fec != null)
                    {
                        fec.enabled = false;
                    }

                    // Lua is notified only on this FullView3D return path.
                    LuaNotifier.Instance.dispatchCmd("MSG_OUT_FEARTURE_CAMERA");

                }
            }
        }

    }
    /// <summary>
    /// 剧情靠近哪个角色的设置
    /// </summary>
    /// <param name="actor"></param>
    /// <param name="pos"></param>
    public void Fearture2Actor(IActor actor, Vector3 pos)
    {
        // Acts only on a current FeatureCamera; it does not switch to one.
        FeatureCamera camera = m_gameCamera.GetCurCamera as FeatureCamera;
        if (camera != null)
        {
            camera.BeginFeatrue(actor, pos);
        }
    }

    /// <summary>
    /// Distance of any finger-driven mode. It returns 0 when the current mode is not a
    /// FingerBaseCamera, and a caller cannot tell this apart from a real distance of zero.
    /// </summary>
    public float GetCameraDistance()
    {
        FingerBaseCamera camera = m_gameCamera.GetCurCamera as FingerBaseCamera;
        if (camera != null)
        {
            return camera.distance;
        }

        return 0;
    }

    public void EnterInertialCamera()
    {
        this.ChangeCamera(enumCamera.Inertial);
    }

    /// <summary>
    /// Only re-enables this component; the mode does not change.
    /// </summary>
    public void OpenInerialCamera()
    {
        this.enabled = true;
    }

    //军训新增下：进入仅包括缩放功能的仙女遥摄像机
    public void EnterFullViewCamer()
    {
        // Switching to FullView3D reuses the factory's camera when one exists, and that camera
        // then receives the inspector fields.
        this.ChangeCamera(enumCamera.FullView3D);
    }


    /// <summary>
    /// 2D和3D摄像机间的切换
    /// </summary>
    public void Change2DAnd3DCamera(CameraMode mode, bool isSmooth)
    {
        // Only FullView3D reacts; in any other mode currCameraType stays unchanged.
        if (m_gameCamera.GetCurCamera.CameraType == enumCamera.FullView3D)
        {
            FullView3DCamera camera = m_gameCamera.GetCurCamera as FullView3DCamera;
            // Transparency of obstructing objects is reset when the mode crosses the Lock2_5D
            // boundary. Example: Lock2_5D to Camera3D calls ResumeOHTransparentObjectByLock2_5D,
            // Camera3D to Lock2_5D calls ResumeOHTransparentObjectByOtherModel, and Lock2_5D to
            // Lock2_5D calls neither.
            if (currCameraType == CameraMode.CameraLock2_5D && mode != CameraMode.CameraLock2_5D)
            {
                camera.ResumeOHTransparentObjectByLock2_5D();
            }
            if (currCameraType != CameraMode.CameraLock2_5D && mode == CameraMode.CameraLock2_5D)
            {
                camera.ResumeOHTransparentObjectByOtherModel();
            }

            // The new mode is stored before ChangeCameraMode runs, so the stored value and the
            // camera agree.
            currCameraType = mode;
            camera.ChangeCameraMode(currCameraType, isSmooth);
        }
    }

    /// <summary>
    /// 将摄像机还原成updateRotation使用的参数
    /// </summary>
    public void ResetCameraByConfig(bool setCamera = true)
    {
        // Requires an installed mode; only FullView3D reacts.
        if (m_gameCamera.GetCurCamera.CameraType == enumCamera.FullView3D)
        {
            (m_gameCamera.GetCurCamera as FullView3DCamera).ResetCameraByConfig(setCamera);
        }
    }

    public void ResetCamera(bool isSmooth)
    {
        FullView3DCamera camera = m_gameCamera.GetCurCamera as FullView3DCamera;
        if (camera != null)
        {
            camera.ResetCamera(isSmooth);
        }
    }

    public void StopAllBufferMove()
    {
        FullView3DCamera camera = m_gameCamera.GetCurCamera as FullView3DCamera;
        if (camera != null)
        {
            camera.StopAllBufferMove();
        }
    }

    public void ResetCamera(bool isSmooth, Transform targetTr)
    {
        FullView3DCamera camera = m_gameCamera.GetCurCamera as FullView3DCamera;
        if (camera != null)
        {
            camera.ResetCamera(isSmooth, targetTr);
        }
    }

    /// <summary>
    /// Returns false both when the current mode is not FullView3D and when its reset flag is off.
    /// </summary>
    public bool GetIsResetCamera()
    {
        FullView3DCamera camera = m_gameCamera.GetCurCamera as FullView3DCamera;
        if (camera != null)
        {
            return camera.isResetCamera;
        }
        return false;
    }

    /// <summary>
    /// Handed to SlideToTarget of any finger-driven mode; in any other mode this is a no-op.
    /// </summary>
    public void ResetCameraDistance(float distance)
    {
        FingerBaseCamera camera = m_gameCamera.GetCurCamera as FingerBaseCamera;
        if (camera != null)
        {
            camera.SlideToTarget(distance);
        }
    }

    /// <summary>
    /// Uses MoveToTarget with a fixed third argument of 1.5f. SetCameraAngleForce below writes the
    /// angles directly instead.
    /// </summary>
    public void SetCameraAngle(float pAngle, float yAngle)
    {
        FingerBaseCamera camera = m_gameCamera.GetCurCamera as FingerBaseCamera;
        if (camera != null)
        {
            camera.MoveToTarget(pAngle, yAngle, 1.5f);
        }
    }

    /// <summary>
    /// Direct assignment; this method applies no limits.
    /// </summary>
    public void SetCameraAngleForce(float pAngle, float yAngle)
    {
        FingerBaseCamera camera = m_gameCamera.GetCurCamera as FingerBaseCamera;
        if (camera != null)
        {
            camera.yawAngle = yAngle;
            camera.pitchAngle = pAngle;
        }
    }

    // 点击跳转的时候一定要点击调用这个方法，切换远近视野
    public void ResetCameraSetting()
    {
        FingerBaseCamera camera = m_gameCamera.GetCurCamera as FingerBaseCamera;
        if (camera != null)
        {
            camera.ResetSetting();
        }
    }

    // 爬塔瞭望塔或者主城碰撞玩家之类跟绑定点位置强相关才会用到的特殊设置
    public void SpecialCameraSettingByClimbTower(bool isChange)
    {
        FingerBaseCamera camera = m_gameCamera.GetCurCamera as FingerBaseCamera;
        if (camera != null)
        {
            camera.SetClimbCameraTempLookAtPos(isChange);
        }
    }

    /// <summary>
    /// Returns the instance from the latest OnEnable. It is not cleared on disable, so it may be a
    /// disabled component.
    /// </summary>
    public static ThirdPersonCameraHall GetThirdPersonCamera()
    {
        return _instance;
    }


    public void EnableGrabRenderTexture(bool state)
    {
    }
    /// <summary>
    /// Delta offsets and angles go to the holder rather than to a specific mode.
    /// </summary>
    public void AddDetlaPos(Vector3 detla)
    {
        m_gameCamera.AddDetlaPos(detla);
    }

    public void AddDetlaAngles(Vector3 angles)
    {
        m_gameCamera.AddDetlaAngles(angles);
    }

    public void SetSceneDetlaPosAdjust(Vector3 pos)
    {
        m_gameCamera.SetSceneDetlaPosAdjust(pos);
    }

    /// <summary>
    /// Sets the same field as SetFarAwayWhenFighting, but tests with a cast instead of CameraType,
    /// so it also tolerates having no installed mode.
    /// </summary>
    public void OpenSkillStateChange(bool b)
    {
        FullView3DCamera camera = m_gameCamera.GetCurCamera as FullView3DCamera;
        if (camera != null)
        {
            camera.isFarAwayOnFighting = b;
        }
    }

    /// <summary>
    /// 设置当前要跟随的目标
    /// </summary>
    /// <param name="go">Go.</param>
    public void SetFollowObject(GameObject go)
    {
        // A null target or a missing mode is ignored, so the previous follow target stays.
        if (go == null || m_gameCamera.GetCurCamera == null)
        {
            return;
        }
        m_gameCamera.GetCurCamera.SetFollowObject(go);
    }

    /// <summary>
    /// Writes the FOV on the Unity camera of the current mode, which ChangeCamera set to m_camera.
    /// </summary>
    public void SetFieldOfView(float fieldOfView)
    {
        m_gameCamera.GetCurCamera.MainCamera.fieldOfView = fieldOfView;
    }

    public void SetNeedLateUpdate(bool bNeed)
    {
        m_needLateUpdate = bNeed;
    }

    public BaseCamera GetCurCamera()
    {
        return m_gameCamera.GetCurCamera;
    }

    public float GetCurCameraHalfHeight()
    {
        return m_gameCamera.GetCurCamera.GetHalfHeight();
    }

    public void SetCurCameraHalfHeight(float value)
    {
        m_gameCamera.GetCurCamera.SetHalfHeight(value);
    }

    /// <summary>
    /// Each Play method enables its effect before playing it. The effect fields are set only by the
    /// scene-dependent branch in OnEnable.
    /// </summary>
    public void PlayEnterImageEffect()
    {
        waterWaveEffect.enabled = true;
        waterWaveEffect.Play();
    }

    public void PlayWaterWaveEffect(float distance, float time, float total, float waveWidth, Vector4 startPos, float maxTime, float waveSpeed)
    {
        waterWaveEffect.enabled = true;
        waterWaveEffect.Play(distance, time, total, waveWidth, startPos, maxTime, waveSpeed);
    }

    public void PlayPassthroughEffect()
    {
        passthroughEffect.enabled = true;
        passthroughEffect.Play();
    }

    /// <summary>
    /// Toggles the profile's PhotoFilter entry and sets m_SettingsUpdateNeeded on the layer, as the
    /// other profile edits here do. photoFilterEffect is looked up only in InitPostprocess, so it
    /// belongs to the profile that was active then.
    /// </summary>
    public void PlayPhotoFilterEffect(string filter)
    {
        photoFilterEffect.active = true;
        photoFilterEffect.SetFilterValue(filter);
        postProcessLayer.m_SettingsUpdateNeeded = true;
    }

    public void ClosePhotoFilterEffect()
    {
        photoFilterEffect.active = false;
        postProcessLayer.m_SettingsUpdateNeeded = true;
    }

    /// <summary>
    /// 战斗时远离敌人
    /// </summary>
    /// <param name="b"></param>
    public void SetFarAwayWhenFighting(bool b)
    {
        // Requires an installed mode, because CameraType is read directly.
        if (m_gameCamera.GetCurCamera.CameraType == enumCamera.FullView3D)
        {
            (m_gameCamera.GetCurCamera as FullView3DCamera).isFarAwayOnFighting = b;
        }
    }

    /// <summary>
    /// 上下滑动5米设置开关
    /// </summary>
    /// <param name="b"></param>
    public void SetYmoveOn3D(bool b)
    {
        if (m_gameCamera.GetCurCamera.CameraType == enumCamera.FullView3D)
        {
            (m_gameCamera.GetCurCamera as FullView3DCamera).isYmove = b;
        }
    }

    public void SetIsJoystickMoveBack(bool isOpen)
    {
        if (m_gameCamera.GetCurCamera.CameraType == enumCamera.FullView3D)
        {
            (m_gameCamera.GetCurCamera as FullView3DCamera).isJoystickMovePlayerBack = isOpen;
        }

    }

    /// <summary>
    /// This setter and the ones that follow reach only a current FullView3D camera through a cast;
    /// in any other mode they are no-ops.
    /// </summary>
    public void SetAIMovePlayerAngleNeedBack(bool b)
    {
        FullView3DCamera camera = GetCurCamera() as FullView3DCamera;
        if (camera != null)
        {
            camera.aiMovePlayerAngleBack = b;
        }
    }

    public void SetAIMovePlayerDistanceNeedMove(bool b)
    {
        FullView3DCamera camera = GetCurCamera() as FullView3DCamera;
        if (camera != null)
        {
            camera.aiMovePlayerDistanceMove = b;
        }
    }

    public void AutoMovePlayerBack()
    {
        FullView3DCamera camera = GetCurCamera() as FullView3DCamera;
        if (camera != null)
        {
            camera.AutoMovePlayerBack();
        }

    }

    /// <summary>
    /// Stops both the buffered angle movement and the automatic move-back in one call.
    /// </summary>
    public void StopAutoMoveCamera()
    {
        FullView3DCamera camera = GetCurCamera() as FullView3DCamera;
        if (camera != null)
        {
            camera.StopAllAngleBufferMove();
            camera.StopAutoMovePlayerBack();
        }
    }

    public void AIMovePlayerBack()
    {
        FullView3DCamera camera = GetCurCamera() as FullView3DCamera;
        if (camera != null)
        {
            camera.AIMovePlayerBack();
        }
    }

    public void SetFocusTargetCamera(IActor targetActor)
    {
        FullView3DCamera camera = GetCurCamera() as FullView3DCamera;
        if (camera != null)
        {
            camera.SetFocusTargetCamera(targetActor);
        }
    }

    public void SetIsAttackMoveBack(bool b)
    {
        FullView3DCamera camera = GetCurCamera() as FullView3DCamera;
        if (camera != null)
        {
            camera.isAttackMovePlayerBack = b;
        }
    }

    /// <summary>
    /// Copies the limits and angles but not the distance, then resets the camera with true. The
    /// casts are dereferenced directly, so _bc must be a CreateRoleCamera.
    /// </summary>
    public void SetCreateRoleCameraData(BaseCamera _bc)
    {
        (_bc as CreateRoleCamera).maxDistance = maxDistance;
        (_bc as CreateRoleCamera).minDistance = minDistance;
        (_bc as CreateRoleCamera).pitchAngle = pitchAngle;
        (_bc as CreateRoleCamera).yawAngle = yawAngle;
        (_bc as CreateRoleCamera).minPitchAngle = minPitchAngle;
        (_bc as CreateRoleCamera).maxPitchAngle = maxPitchAngle;
        (_bc as CreateRoleCamera).ResetCamera(true);
    }


    /// <summary>
    /// Copies all inspector distance and angle fields plus the two flags; min and max pitch are not
    /// copied here. _bc must be a FullView3DCamera.
    /// </summary>
    public void SetFullView3DCameraData(BaseCamera _bc)
    {
        (_bc as FullView3DCamera).maxDistance = maxDistance;
        (_bc as FullView3DCamera).minDistance = minDistance;
        (_bc as FullView3DCamera).distance = distance;
        (_bc as FullView3DCamera).pitchAngle = pitchAngle;
        (_bc as FullView3DCamera).yawAngle = yawAngle;
        (_bc as FullView3DCamera).isNeedEnter2_5D = isNeedEnter2_5D;
        (_bc as FullView3DCamera).isJoystickMovePlayerBack = isNeedMovePlayerBack;
    }

    //*** 在LUA中调用以下C#函数操作CreateRoleCamera
    public void EnterCreateRoleCamera()
    {
        this.ChangeCamera(enumCamera.CreateRole);
    }

    /// <summary>
    /// 是否可以触屏移动控制创建角色镜头
    /// </summary>
    /// <param name="isCanFingerMove"></param>
    public void SetCreateRoleCameraCanFingerMove(bool isCanFingerMove)
    {
        // Each CreateRole setter from here on acts only while a CreateRoleCamera is current;
        // EnterCreateRoleCamera switches into it.
        CreateRoleCamera camera = GetCurCamera() as CreateRoleCamera;
        if (camera != null)
        {
            camera.isCanFingerMove = isCanFingerMove;
        }
    }

    /// <summary>
    /// 设置相机打转时X轴方向时影响的物体
    /// </summary>
    public void SetPlayerWhichXMoveRotate(GameObject obj, float speed)
    {
        // Stores the object and the drag speed on the current CreateRole camera.
        CreateRoleCamera camera = GetCurCamera() as CreateRoleCamera;
        if (camera != null)
        {
            (GetCurCamera() as CreateRoleCamera).player = obj;
            (GetCurCamera() as CreateRoleCamera).dragSpeed = speed;
        }
    }

    public void CreateRoleCameraForceFreshLastTargetPos()
    {
        CreateRoleCamera camera = GetCurCamera() as CreateRoleCamera;
        if (camera != null)
        {
            camera.ForceFreshLastTargetPos();
        }
    }

    public void SetCreateRoleCameraZoomSpeed(float speed, float slideSpeed, float smoothTime, float smoothDis)
    {
        CreateRoleCamera camera = GetCurCamera() as CreateRoleCamera;
        if (camera != null)
        {
            camera.zoomSpeed = speed;
            camera.slideSpeed = slideSpeed;
            camera.smoothTime = smoothTime;
            camera.smoothDis = smoothDis;
        }
    }

    public void SetCreateRoleCameraSlideSpeed(float xSpeed, float ySpeed)
    {
        CreateRoleCamera camera = GetCurCamera() as CreateRoleCamera;
        if (camera != null)
        {
            camera.baseXSpeed = xSpeed;
            camera.baseYSpeed = ySpeed;
        }
    }

    public void SetCreateRoleCameraPitchAngle(float minAngle, float maxAngle)
    {
        CreateRoleCamera camera = GetCurCamera() as CreateRoleCamera;
        if (camera != null)
        {
            camera.minPitchAngle = minAngle;
            camera.maxPitchAngle = maxAngle;
        }
    }

    public void SetCreateRoleCameraFov(float value)
    {
        CreateRoleCamera camera = GetCurCamera() as CreateRoleCamera;
        if (camera != null)
        {
            camera.SetCameraFov(value);
        }
    }

    public void SetFullView3DCameraPitchAngle(float minAngle, float maxAngle)
    {
        FullView3DCamera camera = GetCurCamera() as FullView3DCamera;
        if (camera != null)
        {
            camera.minPitchAngle = minAngle;
            camera.maxPitchAngle = maxAngle;
        }
    }

    //***----

    //--------以下为守护双子座剧情之空域SPA的摄像机和界面选择等功能相关函数--------
    public void SetSpaCameraFov(float value)
    {
        // The spa setters follow the same pattern for HomelandSpaCamera; EnterHomelaneSpaCamera
        // switches into it.
        HomelandSpaCamera camera = GetCurCamera() as HomelandSpaCamera;
        if (camera != null)
        {
            camera.SetCameraFov(value);
        }
    }

    /// <summary>
    /// With isSetYawRange false, yaw limiting is switched off but the stored min and max stay
    /// unchanged.
    /// </summary>
    public void SetSpaCameraYawAngle(bool isSetYawRange, float minAngle, float maxAngle)  //支持定义Y轴转动范围
    {
        HomelandSpaCamera camera = GetCurCamera() as HomelandSpaCamera;

        if (camera != null)
        {
            if (isSetYawRange == true)
            {
                camera.isSetYawRange = true;
                camera.minYawAngle = minAngle;
                camera.maxYawAngle = maxAngle;
            }
            else
            {
                camera.isSetYawRange = false;
            }
        }
    }

    public void SetSpaCameraPitchAngle(float minAngle, float maxAngle)
    {
        HomelandSpaCamera camera = GetCurCamera() as HomelandSpaCamera;
        if (camera != null)
        {
            camera.minPitchAngle = minAngle;
            camera.maxPitchAngle = maxAngle;
        }
    }

    /// <summary>
    /// Zero means "keep the current limit". Example: (0, 25) changes only maxDistance to 25, and
    /// (2, 0) changes only minDistance to 2.
    /// </summary>
    public void SetSpaCameraDisLimit(float minDis, float maxDis)
    {
        HomelandSpaCamera camera = GetCurCamera() as HomelandSpaCamera;
        if (camera != null)
        {
            if (minDis != 0)
            {
                camera.minDistance = minDis;
            }
            if (maxDis != 0)
            {
                camera.maxDistance = maxDis;
            }
        }
    }

    /// <summary>
    /// The angles are set directly, while the start distance goes through SetDistance with false.
    /// </summary>
    public void SetSpaCameraInit(float yawAngle, float pitchAngle, float startDistance)
    {
        HomelandSpaCamera camera = GetCurCamera() as HomelandSpaCamera;
        if (camera != null)
        {
            camera.yawAngle = yawAngle;
            camera.pitchAngle = pitchAngle;
            camera.SetDistance(startDistance, false);
        }
    }

    public HomelandSpaCamera GetSpaCamera()
    {
        return GetCurCamera() as HomelandSpaCamera;
    }

    public void SetSpaCameraIsMove(bool isXmove, bool isYmove, bool isCanFingerZoom)
    {
        HomelandSpaCamera camera = GetCurCamera() as HomelandSpaCamera;
        if (camera != null)
        {
            camera.isXmove = isXmove;
            camera.isYmove = isYmove;
            camera.isCanFingerZoom = isCanFingerZoom;
        }
    }

    /// <summary>
    /// The angles move through MoveToTarget at the given speed, and the distance slides separately.
    /// </summary>
    public void ZoomOutOrInSpaCamera(float pAngle, float yAngle, float distance, float speed)
    {
        HomelandSpaCamera camera = GetCurCamera() as HomelandSpaCamera;
        if (camera != null)
        {
            camera.MoveToTarget(pAngle, yAngle, speed);
            camera.SlideToTarget(distance);
        }
    }

    public void EnterHomelaneSpaCamera()
    {
        this.ChangeCamera(enumCamera.HomelandSpa);
    }

    /// <summary>
    /// Requests Camera3D on the mode that is current at call time; ChangeCamera explains why that
    /// is not the spa camera.
    /// </summary>
    private void SetHomelandSpaCameraData(BaseCamera _bs)
    {
        Change2DAnd3DCamera(CameraMode.Camera3D, false);
    }

    public void SetHomelandSpaInitOffset(float offsetX, float offsetY, float offsetZ)
    {
        HomelandSpaCamera camera = GetCurCamera() as HomelandSpaCamera;
        if (camera != null)
        {
            camera.SetOffsetValue(offsetX, offsetY, offsetZ);
        }
    }

    public void SetHomelandSpaChatOffset(bool isLeft, float factor)
    {
        HomelandSpaCamera camera = GetCurCamera() as HomelandSpaCamera;
        if (camera != null)
        {
            camera.SetChatOffset(isLeft, factor);
        }
    }

    /// <summary>
    /// Goes back to FullView3D, then calls ResetCameraByConfig with its default of true, which acts
    /// only if FullView3D really became current.
    /// </summary>
    public void ExitHomeLandSpa()
    {
        this.ChangeCamera(enumCamera.FullView3D);
        this.ResetCameraByConfig();
    }

    public void SetCreateRoleCameraFaceConfig(bool isOpen, float distance, float fOldx, float fOldy, float fx, float fy)
    {
        CreateRoleCamera camera = GetCurCamera() as CreateRoleCamera;
        if (camera != null)
        {
            camera.SetFaceZoomConfig(isOpen, distance, fOldx, fOldy, fx, fy);
        }
    }

    public void MoveToPos(int a, int b)
    {
        CreateRoleCamera camera = GetCurCamera() as CreateRoleCamera;
        if (camera != null)
        {
            camera.MoveToPos(a, b);//空间坐标系(指从画面左下角为原点)
        }
    }

    public void SetOffset(float offsetX, float offsetY, float distance, bool isSmooth)  //flash容器坐标(指画布左上角为原点)
    {
        CreateRoleCamera camera = GetCurCamera() as CreateRoleCamera;
        if (camera != null)
        {
            camera.SetOffset(offsetX, offsetY, distance, isSmooth);
        }
    }

    public void SetCameraDistance(float minDistance, float maxDistance)
    {
        CreateRoleCamera camera = GetCurCamera() as CreateRoleCamera;
        if (camera != null)
        {
            camera.SetCameraDistance(minDistance, maxDistance);
        }
    }

    //***----


    public void SetZoomScale(float value)
    {
        // Sets the distance directly, with no slide.
        FullView3DCamera camera = GetCurCamera() as FullView3DCamera;
        if (camera != null)
        {
            camera.distance = value;
        }
    }

    /// <summary>
    /// Takes the layer from Camera.main. Resources load synchronously; a load exception is caught
    /// and logged, and a null result stops the rest of setup. A missing layer or volume also stops
    /// setup before any setting is touched.
    /// </summary>
    private void InitPostprocess()
    {
        postProcessLayer = mainCamera.GetComponent<PostProcessLayer>();

        try
        {
            postProcessResources = GameKernel.ResourceMgr.LoadSyncImplicitly<PostProcessResources>(postProcessResPath);
        }
        catch
        {
            Debug.LogError("<color=#FF0000>Failed to load Postprocess resources!</color>");
        }
        if (postProcessResources == null)
        {
            Debug.LogError("加载后处理配置失败！后处理关闭！");
            return;
        }

        postProcessVolume = mainCamera.GetComponent<PostProcessVolume>();

        if (postProcessLayer == null || postProcessVolume == null)
        {
            return;
        }

        postProcessLayer.Init(postProcessResources);
        postProcessLayer.volumeTrigger = mainCamera.transform;
        // The volume mask is the main camera's own layer: a camera on layer 8 gives 1 << 8 = 256,
        // so only volumes on that layer affect it.
        postProcessLayer.volumeLayer = 1 << mainCamera.gameObject.layer;
        //PostProcessLayer中的自带的抗锯齿有时候与MobileMGAVisuals不兼容，会拖尾
        postProcessLayer.antialiasingMode = Shader.globalMaximumLOD > 300
            ? PostProcessLayer.Antialiasing.FastApproximateAntialiasing : PostProcessLayer.Antialiasing.None;
        // The starting anti-aliasing choice depends on shader LOD: with globalMaximumLOD 400 the
        // line above picks FXAA, and with 300 or less it picks none. QualitySettingChange may
        // replace it later.
        postProcessLayer.subpixelMorphologicalAntialiasing.quality = SubpixelMorphologicalAntialiasing.Quality.Low;

        // Stops NaN pixels from spreading through later passes.
        postProcessLayer.stopNaNPropagation = true;

        if (GameKernel.GetHardwareMgr() != null)
        {
            // Maximum render resolution comes from the hardware manager when one exists;
            // SetMainCameraResolution may raise it.
            postProcessLayer.maxResolution = GameKernel.GetHardwareMgr().GetMaxSceneResolution();
        }

        // Global, with weight 1 and priority 0, so the profile applies everywhere at full
        // strength.
        postProcessVolume.isGlobal = true;

        postProcessVolume.weight = 1;
        postProcessVolume.priority = 0;

        if (postProcessVolume.sharedProfile != null)
        {
            sharedProfileName = postProcessVolume.sharedProfile.name;
        }

        // DoF is found or created and left inactive before the snapshot below, so the snapshot
        // records it as inactive.
        depthOfField = InitDepthOfField(postProcessVolume.profile.settings);

        settingBool = new Dictionary<PostProcessEffectSettings, bool>();

        // Records each setting's authored active flag; QualitySettingChange restores Bloom from
        // this.
        for (int i = 0; i < postProcessVolume.profile.settings.Count; i++)
        {
            settingBool.Add(postProcessVolume.profile.settings[i], postProcessVolume.profile.settings[i].active);
        }

        // The photo filter is added after the snapshot, so a newly added filter has no entry in
        // settingBool.
        InitPhotoFilter();

        // Replays the last on or off choice; a value of 1 enables the volume and applies the
        // current quality setting through InitQuality.
        Postprocess(isOpenPostProcess);
    }

    public void SetMainCameraResolution(int heigh, bool resetMaxResolution = false)
    {
        // maxResolution is raised only on request and only upward. Example: with max 720,
        // SetMainCameraResolution(1080, true) raises it to 1080. With false the max stays 720, but
        // 1080 is still passed to SetResolution.
        if (postProcessLayer != null)
        {
            // 设置最大分辨率限制
            if (resetMaxResolution && heigh > postProcessLayer.maxResolution)
            {
                postProcessLayer.maxResolution = heigh;
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    // Logged only in non-release builds.
                    Debug.Log("============> postProcessLayer.maxResolution : maxResolution" + postProcessLayer.maxResolution);
                }
            }

            postProcessLayer.SetResolution(heigh);
        }
    }

    /// <summary>
    /// Both resolution getters return 0 when there is no layer.
    /// </summary>
    public int GetMainCameraResolution()
    {
        if (postProcessLayer != null)
        {
            return (int)postProcessLayer.GetCurResolution();
        }
        else
        {
            return 0;
        }
    }

    public int GetMainCameraWidth()
    {
        if (postProcessLayer != null)
        {
            return (int)postProcessLayer.GetCurResWidth();
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// 0 turns every Bloom entry off and 1 turns it on; other values change nothing. The layer is
    /// checked, but the settings come from postProcessVolume.
    /// </summary>
    public void SetMainCameraBloom(uint num)
    {
        if (postProcessLayer != null)
        {
            List<PostProcessEffectSettings> settings = postProcessVolume.profile.settings;
            for (int i = 0; i < settings.Count; i++)
            {
                if (settings[i].GetType() == typeof(Bloom))
                {
                    if (num == 0)
                    {
                        settings[i].active = false;
                    }
                    else if (num == 1)
                    {
                        settings[i].active = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sends one "name:True" or "name:False" line per ColorGrading, DepthOfField, RadialBlur or
    /// Bloom entry, in profile order, to the Lua function debugui.ShowGuid. Types are matched
    /// exactly, so subclasses are not listed.
    /// </summary>
    public void GetPostProcessConfig()
    {
        LuaFunction func = LuaClient.GetMainState().GetFunction("debugui.ShowGuid");
        List<PostProcessEffectSettings> settings = postProcessVolume.profile.settings;
        StringBuilder str = new StringBuilder();
        for (int i = 0; i < settings.Count; i++)
        {
            if (settings[i].GetType() == typeof(ColorGrading))
            {
                str.Append("colorGrading:");
                str.Append(settings[i].active);
                str.Append("\n");
            }
            if (settings[i].GetType() == typeof(DepthOfField))
            {
                str.Append("depthOfField:");
                str.Append(settings[i].active);
                str.Append("\n");
            }
            if (settings[i].GetType() == typeof(RadialBlur))
            {
                str.Append("radialBlur:");
                str.Append(settings[i].active);
                str.Append("\n");
            }
            if (settings[i].GetType() == typeof(Bloom))
            {
                str.Append("bloom:");
                str.Append(settings[i].active);
                str.Append("\n");
            }
        }
        Utility_LuaHelper.CallParaLuaFunc(func, str.ToString());
    }


    public static float GetRatio()
    {
        Debug.Assert(postProcessLayer != null);
        if (postProcessLayer != null)
        {
            // Ratio of screen height to the current render height; it is 1 when there is no layer.
            return Screen.height / postProcessLayer.GetCurResolution();
        }
        else
        {
            return 1.0f;
        }
    }

    /// <summary>
    /// Returns null unless a layer exists and reports resolution scaling as on.
    /// </summary>
    public RenderTexture GetTargetBuffers()
    {
        if (postProcessLayer != null && postProcessLayer.GetIsOpenResolution())
        {
            return postProcessLayer.GetTargetBuffers();
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Falls back to the built-in camera target when there is no layer.
    /// </summary>
    public RenderTargetIdentifier GetCameraTarget()
    {
        Debug.Assert(postProcessLayer != null);

        if (postProcessLayer != null)
        {
            return postProcessLayer.GetCameraTarget();
        }
        else
        {
            return BuiltinRenderTextureType.CameraTarget;
        }
    }

    /// <summary>
    /// Codes: 2 forces the setting off and stops, 1 turns it on, and any other value leaves the
    /// flag alone. The quality code is applied first, then the level code. Example: quality 1 with
    /// level 2 ends off, quality 2 ends off without reading the level, and quality 0 with level 0
    /// keeps the restored snapshot value.
    /// </summary>
    private void SetPostProcessEffectSettings(uint startNumbyGZD, uint startNumByLCE, PostProcessEffectSettings ppes)
    {
        if (startNumbyGZD == 2)
        {
            ppes.active = false;
            return;
        }
        else if (startNumbyGZD == 1)
        {
            ppes.active = true;
        }

        if (startNumByLCE == 2)
        {
            ppes.active = false;
            return;
        }
        else if (startNumByLCE == 1)
        {
            ppes.active = true;
        }
    }

    /// <summary>
    /// 画质改变
    /// </summary>
    /// <param name="lastVal"></param>
    /// <param name="curVal"></param>
    void QualitySettingChange(object lastVal, object curVal)
    {
        // Skipped when there is no layer or volume. curVal is the quality id, converted with
        // Convert.ToInt32.
        if (postProcessLayer == null || postProcessVolume == null)
        {
            return;
        }
        int curQSInfoID = Convert.ToInt32(curVal);
        curQSInfo = QualitySettingMgr.GetQualitySetInfo(curQSInfoID);
        uint sceneID = SceneMgr.Instance.SceneId;

        // 作为低配的条件
        dataconfig.LevelConfigExtend levelConfig = GameKernel.GetDataCenter().GetResBinData().
            GetLevelConfigExtendByID(sceneID);

        // An invalid quality record only logs a message; the profile is left as it is.
        if (!curQSInfo.Invalid())
        {
            List<PostProcessEffectSettings> settings = postProcessVolume.profile.settings;

            // Restores Bloom to its snapshot value: for each Bloom entry in the snapshot, the
            // first Bloom in the current list takes that value.
            foreach (KeyValuePair<PostProcessEffectSettings, bool> pair in settingBool)
            {
                for (int i = 0; i < settings.Count; i++)
                {
                    if (settings[i].GetType() == typeof(Bloom) && pair.Key.GetType() == typeof(Bloom))
                    {
                        settings[i].active = pair.Value;
                        break;
                    }
                }
            }

            // The quality and scene-level bloom codes then override it through
            // SetPostProcessEffectSettings.
            for (int i = 0; i < settings.Count; i++)
            {
                if (settings[i].GetType() == typeof(Bloom))
                {
                    SetPostProcessEffectSettings(curQSInfo.bloom, levelConfig.bloom, settings[i]);
                }
            }

            // AA is on when the quality asks for it, unless SystemInfo.deviceModel contains any
            // noAA entry as a substring. Example: a noAA entry "AB12" matches the device model
            // "Maker AB12 Lite" and turns AA off.
            bool isNeedAA = false;
            if (curQSInfo.antiAliasing > 0)
            {
                isNeedAA = true;
                string curDeviceModel = SystemInfo.deviceModel;
                for (int j = 0; j < curQSInfo.noAA.Count; j++)
                {
                    string noAATmp = curQSInfo.noAA[j];
                    if (curDeviceModel.Contains(noAATmp))
                    {
                        isNeedAA = false;
                        break;
                    }
                }
            }

            // With AA on, the layer uses FXAA in fast mode and SMAA quality stays low; otherwise
            // it uses none. This replaces the shader-LOD choice made in InitPostprocess.
            if (isNeedAA)
            {
                postProcessLayer.antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
                postProcessLayer.subpixelMorphologicalAntialiasing.quality = SubpixelMorphologicalAntialiasing.Quality.Low;
                postProcessLayer.fastApproximateAntialiasing.fastMode = true;
            }
            else
            {
                postProcessLayer.antialiasingMode = PostProcessLayer.Antialiasing.None;
            }

            // After the changes, the profile name is set back to sharedProfileName.
            postProcessVolume.profile.name = sharedProfileName;
        }
        else
        {
            Debug.Log("没有读取到当前画质信息");
        }
    }
    /// <summary>
    /// 开启或关闭后处理
    /// </summary>
    /// <param name="isOpen"></param>
    public void Postprocess(int isOpen)
    {
        // Needs the volume. The value is stored before anything else, so even a value these
        // branches ignore, such as 2, is what InitPostprocess replays later.
        if (postProcessVolume == null)
        {
            return;
        }
        isOpenPostProcess = isOpen;

        // 1 enables the volume and reapplies quality, which may turn AA back on; 0 disables the
        // volume and turns AA off.
        if (isOpen == 1)
        {
            postProcessVolume.enabled = true;
            InitQuality();
        }
        if (isOpen == 0)
        {
            postProcessVolume.enabled = false;
            postProcessLayer.antialiasingMode = PostProcessLayer.Antialiasing.None;
        }
        postProcessLayer.m_SettingsUpdateNeeded = true;
    }

    /// <summary>
    /// Toggles the enabled parameter of the Distortion entry when the profile has one.
    /// </summary>
    public void SetDistortion(bool value)
    {
        Distortion distortion = postProcessVolume.profile.GetSetting<Distortion>();
        if (distortion != null)
        {
            distortion.enabled.value = value;
            postProcessLayer.m_SettingsUpdateNeeded = true;
        }
    }

    /// <summary>
    /// 开启或者关闭抗锯齿
    /// 0：关闭，1：开启
    /// </summary>
    /// <param name="isOpen"></param>
    public void AntiAliasing(int isOpen)
    {
        // Immediate AA switch for 0 and 1; other values are ignored. The next QualitySettingChange
        // recomputes the mode and may overwrite this.
        if (postProcessLayer == null)
        {
            return;
        }
        if (isOpen == 1)
        {
            postProcessLayer.antialiasingMode = PostProcessLayer.Antialiasing.FastApproximateAntialiasing;
        }
        if (isOpen == 0)
        {
            postProcessLayer.antialiasingMode = PostProcessLayer.Antialiasing.None;
        }
    }

    /// <summary>
    /// 刷新后处理效果
    /// </summary>
    public void RefreshPostprocessVolume()
    {
        if (postProcessLayer != null)
            postProcessLayer.m_SettingsUpdateNeeded = true;
    }

    /// <summary>
    /// 当场景中有多个ProfileVolume的时候，控制使用Profile
    /// </summary>
    /// <param name="profileName"></param>
    public void SwitchProfile(string profileName)
    {
        // Profiles load from profileFolder by name. Switching to the profile already named
        // sharedProfileName does nothing.
        if (postProcessLayer == null || postProcessVolume == null)
        {
            Debug.LogError("Switch postprocess profile failed! Current scene haven't postprocess!");
            return;
        }

        string profilePath = profileFolder + profileName;

        PostProcessProfile profile = GameKernel.ResourceMgr.LoadSyncImplicitly<PostProcessProfile>(profilePath);

        if (profile == null)
        {
            Debug.LogError("Switch postprocess profile failed! Load " + profileName + ".asset failed!");
            return;
        }

        if (profile.name != sharedProfileName)
        {
            // Only the profile being replaced is kept, so ResetProfile undoes one step: after A to
            // B to C, it restores B.
            oldProfile = postProcessVolume.profile;
            postProcessVolume.profile = profile;
            sharedProfileName = profile.name;
            // DoF is found again or created on the new profile and forced inactive, color grading
            // is rebuilt, and quality is reapplied so Bloom and AA follow the new profile.
            depthOfField = InitDepthOfField(postProcessVolume.profile.settings);
            postProcessLayer.m_SettingsUpdateNeeded = true;
            postProcessLayer.UpdateColorGrading();
            InitQuality();
        }
    }

    /// <summary>
    /// Profile that was active before the latest successful SwitchProfile; null until a switch
    /// happens.
    /// </summary>
    private PostProcessProfile oldProfile;
    public void ResetProfile()
    {
        if (oldProfile == null)
        {
            return;
        }

        if (postProcessLayer == null || postProcessVolume == null)
        {
            return;
        }

        // Restores that profile and its DoF. Unlike SwitchProfile, it does not reapply quality
        // settings, and it keeps oldProfile set.
        postProcessVolume.profile = oldProfile;
        sharedProfileName = oldProfile.name;

        depthOfField = InitDepthOfField(postProcessVolume.profile.settings);

        postProcessLayer.m_SettingsUpdateNeeded = true;
        postProcessLayer.UpdateColorGrading();
    }

    /// <summary>
    /// Returns the first DepthOfField in the list and sets it inactive. If there is none, it adds
    /// one to the volume's current profile, inactive, with focus distance 2.4, aperture 4, focal
    /// length 40 and a small kernel, and with each override flag set so those values take effect.
    /// </summary>
    public DepthOfField InitDepthOfField(List<PostProcessEffectSettings> settings)
    {
        DepthOfField depthOfField = null;

        for (int i = 0; i < settings.Count; i++)
        {
            if (settings[i].GetType() == typeof(DepthOfField))
            {
                depthOfField = settings[i] as DepthOfField;
                depthOfField.active = false;
                break;
            }
        }

        if (depthOfField == null)
        {
            depthOfField = postProcessVolume.profile.AddSettings<DepthOfField>();

            postProcessVolume.profile.name = sharedProfileName;

            depthOfField.focusDistance.overrideState = true;
            depthOfField.focusDistance.value = 2.4f;

            depthOfField.aperture.overrideState = true;
            depthOfField.aperture.value = 4.0f;

            depthOfField.focalLength.overrideState = true;
            depthOfField.focalLength.value = 40.0f;

            depthOfField.kernelSize.overrideState = true;
            depthOfField.kernelSize.value = KernelSize.Small;

            depthOfField.active = false;
        }

        return depthOfField;
    }

    private void InitPhotoFilter()
    {
        // Gets or adds the profile's PhotoFilter entry and starts it inactive;
        // PlayPhotoFilterEffect turns it on.
        photoFilterEffect = postProcessVolume.profile.GetSetting<PhotoFilter>();
        if (photoFilterEffect == null)
        {
            photoFilterEffect = postProcessVolume.profile.AddSettings<PhotoFilter>();
        }
        photoFilterEffect.active = false;
    }
    /// <summary>
    /// Returns null unless Timeline is current or isForce switches into it.
    /// </summary>
    public TimelineCamera GetTimelineCamera(bool isForce = false)
    {
        TimelineCamera camera = GetCurCamera() as TimelineCamera;
        if (isForce && camera == null)
        {
            ChangeCamera(enumCamera.Timeline);
            camera = GetCurCamera() as TimelineCamera;
        }
        return camera;
    }

    /// <summary>
    /// When the field is unassigned, each call creates a new instance that is not stored, so
    /// repeated calls return different objects.
    /// </summary>
    public CameraClipInfo GetCameraClipInfo()
    {
        return this.cameraClipInfo != null ? this.cameraClipInfo : ScriptableObject.CreateInstance<CameraClipInfo>();
    }
    public CameraOHInfo GetCameraOHInfo()
    {
        return this.cameraOHInfo != null ? this.cameraOHInfo : ScriptableObject.CreateInstance<CameraOHInfo>();
    }

    /// <summary>
    /// 是否是某种类型摄像机
    /// </summary>
    /// <param name="cameraType"></param>
    /// <returns></returns>
    public bool BeCeameraType(enumCamera cameraType)
    {
        // Returns false when no mode is installed.
        BaseCamera currentCamera = this.GetCurCamera();
        return ((currentCamera != null) && (currentCamera.CameraType == cameraType));
    }

    /// <summary>
    /// 设置FullView3D类型摄像机的Distance
    /// </summary>
    /// <param name="minDistance"></param>
    /// <param name="maxDistance"></param>
    public void SetFullView3DCameraDistance(float minDistance = 3.0f, float maxDistance = 18.0f)
    {
        // The defaults 3 and 18 match the field defaults. An installed mode is required, and modes
        // other than FullView3D are left alone.
        BaseCamera currentCamera = this.GetCurCamera();
        if (currentCamera.CameraType == enumCamera.FullView3D)
        {
            (currentCamera as FullView3DCamera).minDistance = minDistance;
            (currentCamera as FullView3DCamera).maxDistance = maxDistance;
        }
    }

    /// <summary>
    /// 校准摄像机的LookAt点（摄像机位置在LookAt点的偏移量）
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="z"></param>
    public void CalibrationCameraLookatPosition(float x, float y, float z)
    {
        // Offset of the camera from its look-at point, forwarded only to FullView3D.
        BaseCamera currentCamera = this.GetCurCamera();
        if (currentCamera.CameraType == enumCamera.FullView3D)
        {
            (currentCamera as FullView3DCamera).SetTargetOffset(x, y, z);
        }
    }

    /// <summary>
    /// 铺满屏的3D摄像机进入非自动开启模式
    /// </summary>
    /// <param name="pAngle"></param>
    /// <param name="yAngle"></param>
    /// <param name="speed"></param>
    public void SetFullView3DCameraMoveToTarget(float pAngle, float yAngle, float speed)
    {
        // Like SetCameraAngle, but with the caller's speed and only for FullView3D.
        BaseCamera currentCamera = this.GetCurCamera();
        if (currentCamera.CameraType == enumCamera.FullView3D)
        {
            (currentCamera as FullView3DCamera).MoveToTarget(pAngle, yAngle, speed);
        }
    }
}
