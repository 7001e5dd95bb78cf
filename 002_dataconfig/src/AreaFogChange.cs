/*
 * Switches scene fog, the main light, the skybox tint, ambient light and a set of child objects
 * between a captured usual state and an inspector-defined special state. The switch happens when
 * the Hero layer enters or leaves this trigger, or when LuaToControlFog is called. Start snapshots
 * the usual values. InitFog and UnInitFog only set direction flags, and Update applies the change
 * either in one step or blended over changeTime. The shared FogController keeps a HasChangeState
 * flag and a list of active areas, so overlapping areas hold the special state until the last one
 * is left.
 */
using UnityEngine;
using System.Collections.Generic;

public class AreaFogChange : MonoBehaviour
{
    /// <summary>
    /// When this is false, trigger enter and exit are ignored, and only LuaToControlFog switches
    /// the area.
    /// </summary>
    public bool isUseTrigger = true;
    public enum FOGCHANGEMODE
    {
        Transition, // 渐变
        WithoutTransition // 无变化
    }

    public bool editorMode = false;
    public FOGCHANGEMODE changeMode;

    /// <summary>
    /// When set, the component disables itself once a blended return to the usual state ends, or
    /// when that return stops because another area is still registered.
    /// </summary>
    public bool isFinishDisable;

    /// <summary>
    /// This is passed to LightAttribute.SetLight. Only when it is true does a switch also rotate
    /// the main light to the stored angle.
    /// </summary>
    public bool changeAngle;

    /// <summary>
    /// Reads the FogController singleton on every access, so each null check in this class sees its
    /// current value.
    /// </summary>
    private FogController FogController
    {
        get
        {
            return FogController.instance;
        }
    }

    [ColorUsage(false, true)] public Color fogColor = Color.white;

    [Header("Fog Lighting")]
    [ColorUsage(false, true)] public Color scatterColor = new Color(0, 0.125f, 0.33f);
    public Vector3 scatterDirection = new Vector3(0, 0, 1);
    [Range(0.1f, 0.95f)] public float scatter = 0.6f;
    [ColorUsage(false, true)] public Color skyColor = Color.white;
    [Range(0.01f, 0.25f)] public float lit = 0.2f;

    [Header("Fog Attention")]
    [Range(0f, 5f)] public float attention = 1.2f;
    [Range(0f, 0.8f)] public float sky = 0.2f;
    public float fogStartDistance = 5f;
    public float fogEndDistance = 600f;

    [Header("Lighting")] [Range(0.1f, 2f)] public float lightIntensity = 1f;
    [ColorUsage(false, true)] public Color lightColor = Color.white;
    public Vector3 lightAngle = new Vector3(75,40,-20);
    public Color shadowColor = Color.black;

    public Color cameraLightColor = new Color(1, 1, 1, 0);

    [ColorUsage(false, true)] public Color specialSkyboxColor = new Color(0.5f, 0.5f, 0.5f, 1f);
    /// <summary>
    /// Skybox tint for the usual state. It is pushed to the global _SkyboxColor on restore and is
    /// never read from the scene.
    /// </summary>
    private Color usualSkyboxColor = new Color(1.0f, 1.0f, 1.0f, 0);

    //附加环境光
    public Color specialAmbientLightSky = Color.white;
    public Color specialAmbientLightEquator = Color.white;
    public Color specialAmbientLightGround = Color.white;
    [Range(0f, 1f)]
    public float specialBakedIntensity = 0.5f;
    [Range(0f, 1f)]
    public float skyIntensity = 1;

    //普通环境光
    private Color usualAmbientLightSky = Color.white;
    private Color usualAmbientLightEquator = Color.white;
    private Color usualAmbientLightGround = Color.white;
    private float usualIntensity = 1;





    [Header("Animation")]
    public float changeTime = 5f;
    public bool lightning = false;
    [ColorUsage(false, true)] public Color lightningColor = Color.blue;
    [ColorUsage(false, true)] public Color lightningSkyColor = Color.white;
    public AnimationCurve lightningCurve = new AnimationCurve();
    public float freq = 1f;

    /// <summary>
    /// Children of this object. They are hidden in Start and shown only by
    /// ToSpecialWithoutTransition.
    /// </summary>
    private List<GameObject> gos;
    /// <summary>
    /// Seconds into the current blend. FogChangeTo advances it, and the light and skybox blends
    /// read it.
    /// </summary>
    private float currentTime = 0f;

    [System.NonSerialized]
    public FogAttribute usualFog;
    [System.NonSerialized]
    public FogAttribute specialFog;
    [System.NonSerialized]
    public LightAttribute usualLight;
    [System.NonSerialized]
    public LightAttribute specialLight;
    /// <summary>
    /// Direction flags. InitFog and UnInitFog leave at most one of them true. When both are false
    /// the area is idle, and Update holds currentTime at zero.
    /// </summary>
    bool usualToSpecial = false;
    bool specialToUsual = false;

    private Light mainLight;

    [Range(0f, 0.5f)]
    public float smoothnessAllMat = 0.5f;

    /// <summary>
    /// Registered here and removed in OnDestroy, so the listener stays for the component's whole
    /// life, even while it is disabled.
    /// </summary>
    void Awake()
    {
        Messenger.AddListener<string>("MSG_SCENE_ACTIVE", OnSceneActive);
    }

    /// <summary>
    /// When the scene this area started in becomes active again, this resets the skybox, ambient
    /// light and lightning. Fog and light are left as they are.
    /// </summary>
    void OnSceneActive(string sceneName)
    {
        if (ComAtSceneName == sceneName)
        {
            ChangeAreaFog();
        }
    }

    void Start()
    {
        editorMode = false;
        // Records the owning scene for the comparison in OnSceneActive.
        ComAtSceneName = SceneMgr.Instance.CurrentScene;
        usualFog = new FogAttribute();
        if (this.FogController != null)
        {
            usualFog.GetFogAttribute(this.FogController);
        }
        if (RenderSettings.sun != null)
        {
            // mainLight must be set before InitSpecialInfo runs, because specialLight is built
            // only when a sun light exists. Without a sun, every light step is skipped.
            mainLight = RenderSettings.sun;
            usualLight = new LightAttribute();
            usualLight.GetLightAttribute(mainLight);
        }
        InitSpecialInfo();

        // Each collected object other than this one is deactivated and kept.
        // GetComponentsInChildren walks the whole hierarchy but omits objects that are already
        // inactive, so those are not collected.
        if (gos == null)
        {
            gos = new List<GameObject>();
            Transform[] transforms = this.GetComponentsInChildren<Transform>();
            for (int i = 0; i < transforms.Length; i++)
            {
                if (transforms[i] != transform)
                {
                    GameObject go = transforms[i].gameObject;
                    go.SetActive(false);
                    gos.Add(go);
                }
            }
        }

        // The special ambient values are applied only by ToSpecialWithoutTransition. The blended
        // branch in Update changes fog, light and skybox only.
        usualIntensity = RenderSettings.ambientIntensity;
        usualAmbientLightSky = RenderSettings.ambientSkyColor;
        usualAmbientLightEquator = RenderSettings.ambientEquatorColor;
        usualAmbientLightGround = RenderSettings.ambientGroundColor;
    }

    void OnTriggerEnter(Collider other)
    {
        if (!isUseTrigger)
            return;
        // NameToLayer returns -1 for an unknown layer name, and no object's layer equals -1, so
        // entering does nothing in that case.
        if (other.gameObject.layer == LayerMask.NameToLayer("Hero"))
        {
            InitFog();
        }
    }

    /// <summary>
    /// Lets script code switch the area on or off regardless of isUseTrigger.
    /// </summary>
    public void LuaToControlFog(bool open)
    {
        if (open)
            InitFog();
        else
            UnInitFog();
    }

    /// <summary>
    /// Starts a move into the special state from time zero and sets the shared HasChangeState to
    /// match this area's mode. Update acts only while that flag agrees with changeMode, so another
    /// area setting it differently stalls this one.
    /// </summary>
    void InitFog()
    {
        usualToSpecial = true;
        specialToUsual = false;
        currentTime = 0f;

        if (this.FogController != null)
        {
            if (changeMode == FOGCHANGEMODE.Transition)
                FogController.HasChangeState = true;
            else if (changeMode == FOGCHANGEMODE.WithoutTransition)
                FogController.HasChangeState = false;
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (!isUseTrigger)
            return;
        if (other.gameObject.layer == LayerMask.NameToLayer("Hero"))
        {
            UnInitFog();
        }
    }

    /// <summary>
    /// Starts the move back. HasChangeState keeps whatever the last InitFog set.
    /// </summary>
    void UnInitFog()
    {
        usualToSpecial = false;
        specialToUsual = true;
        currentTime = 0f;
    }

    /// <summary>
    /// Restores the skybox and ambient light before unregistering. Fog, light and child objects are
    /// not reverted here.
    /// </summary>
    void OnDestroy()
    {
        ChangeAreaFog();
        Messenger.RemoveListener<string>("MSG_SCENE_ACTIVE", OnSceneActive);
    }

    /// <summary>
    /// Resets only the skybox tint, ambient light, lightning and _GlobalLightSetting. Fog and the
    /// main light keep their current values.
    /// </summary>
    public void ChangeAreaFog()
    {
        SetSkyboxColor(usualSkyboxColor);
        RenderSettings.ambientIntensity = usualIntensity;
        RenderSettings.ambientSkyColor = usualAmbientLightSky;
        RenderSettings.ambientEquatorColor = usualAmbientLightEquator;
        RenderSettings.ambientGroundColor = usualAmbientLightGround;

        _lightning = false;
        Shader.SetGlobalVector("_GlobalLightSetting", Vector4.zero);
    }

    void Update()
    {
        // Without a FogController, nothing runs here, lightning included.
        if (this.FogController != null)
        {
            if (!usualToSpecial && !specialToUsual)
                currentTime = 0;

            #region 在特殊光照区域内
            if (usualToSpecial == true && specialToUsual == false)
            {
                if (changeMode == FOGCHANGEMODE.WithoutTransition && !FogController.HasChangeState)
                {
                    // Registers this area as active on the controller before applying the change,
                    // so that an exit from another area can see this one is still occupied.
                    this.FogController.AddAreaFogChangeList(this);

                    ToSpecialWithoutTransition();

                    //直接转换为最终值，避免多个摄像机时后面加的转换无效而使光照转换标记错误
                    if (changeMode == FOGCHANGEMODE.WithoutTransition && !FogController.HasChangeState)
                    {
                        usualToSpecial = false;
                        currentTime = 0;
                    }
                }
                else if (changeMode == FOGCHANGEMODE.Transition && FogController.HasChangeState)
                {
                    this.FogController.AddAreaFogChangeList(this);

                    // FogChangeTo must run first because it alone advances currentTime, which
                    // LightChangeTo and SkyboxChangeTo then read.
                    FogChangeTo(specialFog);
                    if (mainLight != null)
                        LightChangeTo(specialLight);
                    SkyboxChangeTo(specialSkyboxColor);

                    // Ends once less than one frame is left. Example: with changeTime 5 and 0.02 s
                    // frames, it stops at the first currentTime above 4.98. With changeTime 0, t
                    // is infinite, Lerp clamps it to 1, and the first frame reaches the target and
                    // ends.
                    if (changeTime - currentTime < Time.deltaTime)
                    {
                        usualToSpecial = false;
                        currentTime = 0;
                    }
                }
            }
            #endregion

            #region 在特殊光照区域外
            if (specialToUsual == true && usualToSpecial == false)
            {
                if (changeMode == FOGCHANGEMODE.WithoutTransition && !FogController.HasChangeState)
                {
                    // Unregisters this area. If another area is still registered, the special
                    // state stays and this area just goes idle.
                    this.FogController.RemoveAreaFogChangeList(this);

                    if (this.FogController.GetAreaFogChangeListCount() > 0)
                    {
                        specialToUsual = false;
                        currentTime = 0;
                        return;
                    }

                    ToUsualWithoutTransition();

                    //直接转换为最终值，避免多个摄像机时后面加的转换无效而使光照转换标记错误
                    if (changeMode == FOGCHANGEMODE.WithoutTransition && !FogController.HasChangeState)
                    {
                        specialToUsual = false;
                        currentTime = 0;
                    }
                }
                else if (changeMode == FOGCHANGEMODE.Transition && FogController.HasChangeState)
                {
                    // Same exit check as the one-step branch. With isFinishDisable set, the
                    // component also disables itself when it stops here.
                    this.FogController.RemoveAreaFogChangeList(this);
                    if (this.FogController.GetAreaFogChangeListCount() > 0)
                    {
                        specialToUsual = false;
                        currentTime = 0;
                        if (isFinishDisable)
                            this.enabled = false;
                        return;
                    }

                    // Blends toward the usual snapshot taken in Start, not toward the values held
                    // when this area was entered.
                    FogChangeTo(usualFog);
                    if (mainLight != null)
                        LightChangeTo(usualLight);
                    SkyboxChangeTo(usualSkyboxColor);

                    if (changeTime - currentTime < Time.deltaTime)
                    {
                        specialToUsual = false;
                        currentTime = 0;
                        if (isFinishDisable)
                            this.enabled = false;
                    }
                }
            }
            #endregion

            //闪电的散射颜色和天空颜色，闪电时候，使用的是通用的闪电颜色，其他情况下直接赋值为自定义颜色
            if (_lightning)
            {
                // Only ToSpecialWithoutTransition turns _lightning on, taking it from the
                // lightning field. The curve input rises from 0 to 1 and back once every 2 / freq
                // seconds; at freq 1 it peaks at each odd second.
                float t = lightningCurve.Evaluate((Mathf.PingPong(Time.time * freq, 1)));
                if (mainLight != null)
                    mainLight.color = Color.Lerp(lightColor, lightningColor, t);
                SetSkyboxColor(Color.Lerp(specialSkyboxColor, lightningSkyColor, t));
            }
        }
    }

    //初始化特殊场景的设置数据
    void InitSpecialInfo()
    {
        // Copies the inspector fields once, at Start, so later inspector edits are not picked up.
        // secCharacterLight is the public field declared after this method.
        specialFog = new FogAttribute()
        {
            fogColor = fogColor,
            scatterColor = scatterColor,
            scatterDirection = scatterDirection,
            scatter = scatter,
            skyColor = skyColor,
            sky = sky,
            lit = lit,
            attention = attention,
            fogStartDistance = fogStartDistance,
            fogEndDistance = fogEndDistance,
            shadowColor = shadowColor,
            secCharacterLight = secCharacterLight,
            cameraLightColor = cameraLightColor,
        };

        // specialLight stays null when there is no sun light; every caller checks mainLight first.
        if (mainLight != null)
        {
            specialLight = new LightAttribute()
            {
                lightIntensity = lightIntensity,
                lightColor = lightColor,
                lightAngle = lightAngle,
            };
        }
    }

    public Light secCharacterLight;

    /// <summary>
    /// Applies the whole special state in one step: fog, light, skybox, children, ambient light,
    /// the global light vector and lightning. It also clears usualToSpecial, so calling it from
    /// outside ends any pending move into the area.
    /// </summary>
    public void ToSpecialWithoutTransition()
    {
        specialFog.SetFogController(this.FogController);
        if (mainLight != null)
            specialLight.SetLight(mainLight, changeAngle);
        SetSkyboxColor(specialSkyboxColor);

        //开启
        if (null != gos)
        {
            if (0 < gos.Count)
            {
                for (int i = 0; i < gos.Count; i++)
                {
                    gos[i].SetActive(true);
                }
            }
        }

        RenderSettings.ambientIntensity = skyIntensity;
        RenderSettings.ambientSkyColor = specialAmbientLightSky;
        RenderSettings.ambientEquatorColor = specialAmbientLightEquator;
        RenderSettings.ambientGroundColor = specialAmbientLightGround;

        // x is 1 - specialBakedIntensity and z is smoothnessAllMat. For example, 0.5 and 0.5 give
        // (0.5, 0, 0.5, 0). The usual state writes all zeros.
        Shader.SetGlobalVector("_GlobalLightSetting", new Vector4(1f - specialBakedIntensity, 0f, smoothnessAllMat, 0f));
        _lightning = lightning;
        usualToSpecial = false;
        currentTime = 0;
    }

    /// <summary>
    /// Mirror of the special switch, using the usual snapshots. It also hides the children and
    /// turns lightning off.
    /// </summary>
    public void ToUsualWithoutTransition()
    {
        usualFog.SetFogController(this.FogController);
        if (mainLight != null)
            usualLight.SetLight(mainLight, changeAngle);
        SetSkyboxColor(usualSkyboxColor);

        //关闭
        if (null != gos)
        {
            if (0 < gos.Count)
            {
                for (int i = 0; i < gos.Count; i++)
                {
                    gos[i].SetActive(false);
                }
            }
        }

        RenderSettings.ambientIntensity = usualIntensity;
        RenderSettings.ambientSkyColor = usualAmbientLightSky;
        RenderSettings.ambientEquatorColor = usualAmbientLightEquator;
        RenderSettings.ambientGroundColor = usualAmbientLightGround;
        Shader.SetGlobalVector("_GlobalLightSetting", Vector4.zero);
        specialToUsual = false;
        currentTime = 0;
        _lightning = false;
    }

    /// <summary>
    /// Scratch snapshot reused on every blended frame, so no new object is allocated per frame.
    /// </summary>
    private FogAttribute _tempFog;
    FogAttribute TempFog
    {
        get
        {
            if (_tempFog == null)
            {
                _tempFog = new FogAttribute();
            }
            return _tempFog;
        }
    }

    /// <summary>
    /// Reads the controller's live values, moves them a fraction t toward the target, and writes
    /// them back. Because the start point is the live value, steps compound: at 2.5 s of a 5 s
    /// change, each frame closes half of the remaining gap.
    /// </summary>
    void FogChangeTo(FogAttribute targetFogAttr)
    {
        currentTime += Time.deltaTime;
        float t = currentTime / changeTime;

        TempFog.GetFogAttribute(this.FogController);
        TempFog.Lerp(targetFogAttr, t);
        TempFog.SetFogController(this.FogController);
    }

    private LightAttribute _tempLight;
    LightAttribute TempLight
    {
        get
        {
            if (_tempLight == null)
            {
                _tempLight = new LightAttribute();
            }
            return _tempLight;
        }
    }

    void LightChangeTo(LightAttribute targetLight)
    {
        // Uses currentTime without advancing it, so it must be called after FogChangeTo in the
        // same frame.
        float t = currentTime / changeTime;

        TempLight.GetLightAttribute(mainLight);
        TempLight.Lerp(targetLight, t);
        TempLight.SetLight(mainLight, changeAngle);
    }

    /// <summary>
    /// Always starts from usualSkyboxColor, not the live tint. At t 0.5 the result is the midpoint
    /// between the usual tint and the target.
    /// </summary>
    void SkyboxChangeTo(Color targetSkyboxColor)
    {
        float t = currentTime / changeTime;

        Color c = Color.Lerp(usualSkyboxColor, targetSkyboxColor, t);
        SetSkyboxColor(c);
    }

    void SetSkyboxColor(Color color)
    {
        // Sets a global shader color, which affects every material that reads _SkyboxColor.
        Shader.SetGlobalColor("_SkyboxColor", color);
    }

    private bool _lightning = false;
    private string ComAtSceneName;

    /// <summary>
    /// Snapshot of FogController settings plus the saved state of its secondary character light. It
    /// is used for the usual state, the special state and the per-frame scratch values.
    /// </summary>
    public class FogAttribute
    {
        public Color fogColor = Color.white;
        public Color scatterColor = new Color(0, 0.125f, 0.33f);
        public Vector3 scatterDirection = new Vector3(0, 0, 1);
        public float scatter = 0.6f;
        public Color skyColor = Color.white;
        public float lit = 0.2f;
        public float attention = 1.2f;
        public float sky = 0.2f;
        public float fogStartDistance = 5f;
        public float fogEndDistance = 600f;
        public Color shadowColor = Color.black;
        public Color cameraLightColor = new Color(1, 1, 1, 0);
        public Light secCharacterLight;
        /// <summary>
        /// True only when the snapshot saw a secondary light. In that case the three fields below
        /// hold its intensity, color and forward at that moment.
        /// </summary>
        public bool secLightSaved;
        public float secLightIntensity;
        public Color secLightColor;
        public Vector3 secLightForward;

        public void GetFogAttribute(FogController fogController)
        {
            // Unity's bool conversion treats a destroyed controller as false. A null or destroyed
            // controller therefore leaves this snapshot unchanged.
            if (!fogController)
                return;
            fogColor = fogController.fogColor;
            scatterColor = fogController.scatterColor;
            scatterDirection = fogController.scatterDirection;
            scatter = fogController.scatter;
            sky = fogController.sky;
            skyColor = fogController.skyColor;
            lit = fogController.lit;
            attention = fogController.attention;
            fogStartDistance = fogController.fogStartDistance;
            fogEndDistance = fogController.fogEndDistance;
            shadowColor = fogController.shadowColor;
            cameraLightColor = fogController.cameraLightColor;
            secCharacterLight = fogController.secCharacterLight;
            secLightSaved = secCharacterLight != null;
            if (secLightSaved)
            {
                secLightIntensity = secCharacterLight.intensity;
                secLightColor = secCharacterLight.color;
                secLightForward = secCharacterLight.transform.forward;
            }
        }

        /// <summary>
        /// Writes every fog value back. Of the secondary light, only the reference is assigned; its
        /// saved values are not applied here.
        /// </summary>
        public void SetFogController(FogController fogController)
        {
            if (!fogController)
                return;
            fogController.fogColor = fogColor;
            fogController.scatterColor = scatterColor;
            fogController.scatterDirection = scatterDirection;
            fogController.scatter = scatter;
            fogController.skyColor = skyColor;
            fogController.lit = lit;
            fogController.attention = attention;
            fogController.sky = sky;
            fogController.fogStartDistance = fogStartDistance;
            fogController.fogEndDistance = fogEndDistance;
            fogController.shadowColor = shadowColor;
            fogController.cameraLightColor = cameraLightColor;
            fogController.secCharacterLight = secCharacterLight;
        }

        public void Lerp(FogAttribute targetFogAttr, float t)
        {
            fogColor = Color.Lerp(fogColor, targetFogAttr.fogColor, t);
            scatterColor = Color.Lerp(scatterColor, targetFogAttr.scatterColor, t);
            scatterDirection = Vector3.Lerp(scatterDirection, targetFogAttr.scatterDirection, t);
            scatter = Mathf.Lerp(scatter, targetFogAttr.scatter, t);
            sky = Mathf.Lerp(sky, targetFogAttr.sky, t);
            skyColor = Color.Lerp(skyColor, targetFogAttr.skyColor, t);
            lit = Mathf.Lerp(lit, targetFogAttr.lit, t);
            attention = Mathf.Lerp(attention, targetFogAttr.attention, t);
            fogStartDistance = Mathf.Lerp(fogStartDistance, targetFogAttr.fogStartDistance, t);
            fogEndDistance = Mathf.Lerp(fogEndDistance, targetFogAttr.fogEndDistance, t);
            shadowColor = Color.Lerp(shadowColor, targetFogAttr.shadowColor, t);
            cameraLightColor = Color.Lerp(cameraLightColor, targetFogAttr.cameraLightColor, t);

            // Runs only when both sides have a secondary light. It changes the Light itself rather
            // than this snapshot.
            if (secCharacterLight != null && targetFogAttr.secCharacterLight != null)
            {
                Light targetLight = targetFogAttr.secCharacterLight;
                // When the target refers to the same light that is being changed, that light's
                // live values have already moved. The values saved at snapshot time are used as
                // the goal instead.
                bool useSaved = targetLight == secCharacterLight && targetFogAttr.secLightSaved;
                Vector3 forward = Vector3.Lerp(secCharacterLight.transform.forward, useSaved ? targetFogAttr.secLightForward : targetLight.transform.forward, t);
                secCharacterLight.intensity = Mathf.Lerp(secCharacterLight.intensity, useSaved ? targetFogAttr.secLightIntensity : targetLight.intensity, t);
                secCharacterLight.color = Color.Lerp(secCharacterLight.color, useSaved ? targetFogAttr.secLightColor : targetLight.color, t);
                secCharacterLight.transform.forward = forward;
            }
        }
    }

    public class LightAttribute
    {
        public float lightIntensity = 1f;
        public Color lightColor = Color.white;
        public Vector3 lightAngle = Vector3.zero;

        public void GetLightAttribute(Light light)
        {
            lightIntensity = light.intensity;
            lightColor = light.color;
            // World Euler angles, read from the light's transform.
            lightAngle = light.transform.eulerAngles;
        }

        public void SetLight(Light light, bool changeTrans)
        {
            light.intensity = lightIntensity;
            light.color = lightColor;
            if (changeTrans)
            {
                // Without changeTrans, the light's rotation is left untouched.
                light.transform.rotation = Quaternion.Euler(lightAngle);
            }
        }

        public void Lerp(LightAttribute targetLight, float t)
        {
            lightIntensity = Mathf.Lerp(lightIntensity, targetLight.lightIntensity, t);
            lightColor = Color.Lerp(lightColor, targetLight.lightColor, t);
            // Angles blend per component. For example, blending from 350 to 10 at t 0.5 gives 180,
            // not 0.
            lightAngle = Vector3.Lerp(lightAngle, targetLight.lightAngle, t);
        }
    }
}
