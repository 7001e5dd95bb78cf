/*
 * Keeps the scene's fog, sky and light values in one MonoBehaviour and pushes them into a loaded
 * FSPRGlobalFogV3 component, Unity's RenderSettings and QualitySettings, the camera far clip plane
 * and two directional lights it creates. Awake creates the lights and claims the static instance.
 * LoadScriptEditor then attaches a fog component, and DynamicRun, RefreshFogData and
 * ResetFogSetting copy values into it. The static FogDistanceSetting grade picks a fog start/end
 * pair by render type and indexes distanceSetting for the sky distance. Color and intensity
 * changes run as tweens on this object, while shadow distances are set at once or eased by a
 * coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using cLog;
using Framework;
public partial class FogController : MonoBehaviour
{
    /// <summary>
    /// Only SetCloseShadowMatrix writes this: DynamicRun passes the FogSetting's shadowDistance and
    /// RefreshFogData passes 26.
    /// </summary>
    public float playerShadowDistance = 50.0f;

    /// <summary>
    /// Set by the first controller whose Awake runs with HasChangeState false; later controllers
    /// leave it alone. LoadScriptEditor, RefreshFogData, ResetFogSetting and OnValueUpdate go
    /// through it rather than through this, so a second controller reads and writes the first one's
    /// values. Lua can also replace it.
    /// </summary>
    public static FogController instance;
    /// <summary>
    /// When true, Awake skips all setup. Both lights are then never created, so the light code
    /// needs a controller that woke while this was false.
    /// </summary>
    public static bool HasChangeState = false;

    /// <summary>
    /// Start/end pairs for the fog component, chosen by FogDistanceSetting and the fog's render
    /// type. DEFAULT fog uses UL at Viewer1, Low at Viewer2, HL at Viewer3, MH at Viewer4 and High
    /// otherwise. HEIGHT fog uses HL at Viewer1, MH at Viewer2, Low at Viewer3 and High otherwise.
    /// The pairs are always read from FogController.instance.
    /// </summary>
    public float HighFogStartDistance = 5f;
    public float HighFogEndDistance = 100f;
    public float MHFogStartDistance = 70f;
    public float MHFogEndDistance = 1000.0f;
    
    public float HLFogStartDistance = 0f;
    public float HLFogEndDistance = 100f;

    public float LowFogStartDistance = 350.0f;
    public float LowFogEndDistance = 366.0f;
    public float ULFogStartDistance = 0f;
    public float ULFogEndDistance = 0f;

    /// <summary>
    /// 雾效质量的等级
    /// </summary>
    public static int FogDistanceSetting = (int)ClientConfig.FogQualityGrade.Viewer8;
    /// <summary>
    /// Sky clip distances. Both SetSkyBoxMatrixValue overloads use FogDistanceSetting's integer
    /// value directly as the index, so when they take this path that value must be below the five
    /// entries held here.
    /// </summary>
    public List<float> distanceSetting = new List<float>{
        ClientConfig.VIEW_8_NEAR_PLANE,
        ClientConfig.VIEW_4_NEAR_PLANE,
        ClientConfig.VIEW_3_NEAR_PLANE,
        ClientConfig.VIEW_2_NEAR_PLANE,
        ClientConfig.VIEW_1_NEAR_PLANE,
    };
    
    //是否使用质量设定
    public bool useQualitySetting = true;
    
    /// <summary>
    /// Created inactive by InitData, and null if Awake skipped setup. DynamicRun and RefreshFogData
    /// change only their color and rotation.
    /// </summary>
    private Light characterLight;
    private Light cameraLight;
    /// <summary>
    /// Kept so SetShadowMatrixValue can stop a running LerpShadow before starting another. Two
    /// running at once would both write the shadow settings each frame.
    /// </summary>
    private Coroutine lerpShadowCoroutine;
    /// <summary>
    /// Lets another Light replace the one InitData made. The replacement is then the light that
    /// DynamicRun and RefreshFogData recolor.
    /// </summary>
    public Light secCharacterLight
    {
        get
        {
            return characterLight;
        }
        set
        {
            characterLight = value;
        }
    }

    /// <summary>
    /// Setup runs before the instance check. So every controller that wakes with HasChangeState
    /// false creates its own two lights, even if it does not become the instance.
    /// </summary>
    void Awake ()
    {
        if (HasChangeState)
        {
            return;
        }
        InitData();
        // Starts at full light intensity. attention is not derived here, so it keeps its value
        // until DynamicRun, ResetParameter or OnValueUpdate sets it.
        lit = 1.0f;

        if (instance == null)
        {
            instance = this;
        }
    }

    void InitData()
    {
        // Each light sits on its own new root GameObject and is deactivated at once. Nothing here
        // ever activates either light.
        characterLight = new GameObject("Light_Character").AddComponent<Light>();
        characterLight.type = LightType.Directional;
        characterLight.gameObject.SetActive(false);

        cameraLight = new GameObject("CameraLight").AddComponent<Light>();
        cameraLight.type = LightType.Directional;
        cameraLight.gameObject.SetActive(false);
    }

    //重置RenderSetting
    public void ResetParameter()
    {
        // Restores neutral defaults: white colors, no scatter, full lit with zero attention, and
        // -1 for both fog distances.
        fogColor = Color.white;
        scatterColor = Color.white;
        scatterDirection = new Vector3(0.0f, 90.0f, 0.0f);
        scatter = 0.0f;
        skyColor = Color.white;
        lit = 1.0f;
        attention = 0.0f;
        sky = 0.5f;
        fogStartDistance = -1.0f;
        fogEndDistance = -1.0f;

        // The channels are set one by one. These values equal the color that RefreshFogData gives
        // characterLight.
        cameraLightColor.r = 1f;
        cameraLightColor.g = 0.9568627f;
        cameraLightColor.b = 0.8392157f;
        cameraLightColor.a = 1f;
        RefreshLight();
        // Applies a near-plane offset of zero and a shadow distance of 50 times farclipPlaneGate
        // at once. Both are recorded as the starting point for a later LerpShadow.
        SetShadowMatrixValueDirectly(0, 50);
    }

    public void FogColorFadeTo(Color toColor, float time)
    {
        // Tweens linearly from the current fogColor to toColor over time seconds. OnColorUpdate
        // writes each step back to fogColor.
        NTweener tweener = Tweener.BeginTween(this, 1.0f, time).SetPropertyName("fogColor").SetTweenType(NTweener.TweenType.Liner, NTweener.TweenTimeSet.Second);
        tweener.SetFromTo(fogColor, toColor);
        tweener.SetUpdate(OnColorUpdate);
    }

    public void SetFogColor(Color toColor)
    {
        SetColor(toColor, SetFogColorImpl);
    }

    public void SetSkyColor(Color toColor)
    {
        SetColor(toColor, SetSkyColorImpl);
    }

    void SetColor(Color toColor, System.Action<Color> SetColorImpl)
    {
        // Cancels every tween that targets this controller first, including a running
        // FogColorFadeTo or SetLit tween, so neither keeps writing its value afterwards.
        Tweener.CancelTweenByTarget(this);

        // A zero-length tween. The value reaches the member through the setter passed in as
        // callback, not through an update handler.
        NTweener tweener = Tweener.BeginTween(this, null, 0.0f).SetPropertyName("fogColor").SetTweenType(NTweener.TweenType.Liner, NTweener.TweenTimeSet.TimeScale);
        tweener.SetFromTo(fogColor, toColor);
        tweener.SetCallback(SetColorImpl);
    }

    public void SetSkyColorDirectly(Color toColor)
    {
        skyColor = toColor;
    }

    private void SetFogColorImpl(Color color)
    {
        fogColor = color;
    }

    private void SetSkyColorImpl(Color color)
    {
        skyColor = color;
    }

    public void SetSkyBoxMatrixValue(float skyMatrix)
    {
        // At or above Viewer1 the quality table overrides the caller's value. For example, with
        // FogDistanceSetting at Viewer3 the argument is replaced by distanceSetting[(int)Viewer3].
        if (FogDistanceSetting >= (int)ClientConfig.FogQualityGrade.Viewer1)
        {
            skyMatrix = distanceSetting[FogDistanceSetting];
        }

        // Zero turns fog off, a value below 4 turns it on, and 4 or more leaves RenderSettings.fog
        // as it was. For example, 2 enables fog while 300 changes nothing.
        if (skyMatrix == 0)
        {
            RenderSettings.fog = false;
        }
        else
        {
            if(skyMatrix < 4)
                RenderSettings.fog = true;
        }

        // farClipPlane and sky get the same unscaled value, with no farclipPlaneGate applied.
        // FarClipPlaneChange listeners are told afterwards.
        farClipPlane = skyMatrix;
        sky = farClipPlane;
        if (GraphicsSetting.instance.FarClipPlaneChange != null)
        {
            GraphicsSetting.instance.FarClipPlaneChange.Invoke();
        }

    }

    /// <summary>
    /// Copies a FogSetting into the members, then into the loaded fog component and the two lights.
    /// sky is not taken from fS, so the fog gets the controller's current sky.
    /// </summary>
    public void DynamicRun(FogSetting fS)
    {
        fogStartDistance = fS.fogStart;
        fogEndDistance = fS.fogMax;
        fogColor = fS.fogColor;
        scatterColor = fS.scatterColor;
        scatterDirection = fS.scatterDir;
        scatter = fS.scatter;
        skyColor = fS.skyColor;
        lit = fS.litValue;
        // attention is always the complement of lit; for example, litValue 0.7 gives 0.3.
        attention = 1.0f - lit;
        SetCloseShadowMatrix(fS.shadowDistance);
        if (fog != null)
        {
            fog.fogStart = fogStartDistance;
            fog.fogMax = fogEndDistance;
            fog.fogColor = fogColor;
            fog.scatterColor = scatterColor;
            fog.scatterDir = scatterDirection;
            fog.scatter = scatter;
            fog.skyColor = skyColor;
            fog.sky = sky;
            fog.lit = lit;
            fog.attention = attention;
        }

        // The fog values are already applied when this returns, so a controller without lights
        // still updates its fog.
        if (characterLight == null || cameraLight == null)
        {
            return;
        }

        //光的设置
        Color temp = new Color();
        // Each channel is an offset from mid-gray: 0 gives 127/255 ≈ 0.498, 128 gives 1.0, and
        // -127 gives 0.
        temp.r = (127 + fS.characterLightR) / 255.0f;
        temp.g = (127 + fS.characterLightG) / 255.0f;
        temp.b = (127 + fS.characterLightB) / 255.0f;;
        temp.a = 1.0f;
        characterLight.color = temp;
        characterLight.transform.eulerAngles = new Vector3(fS.characterLightXRotation, fS.characterLightYRotation,
            fS.characterLightZRotation);

        Color temp1 = new Color();
        temp1.r = (127 + fS.cameraLightR) / 255.0f;
        temp1.g = (127 + fS.cameraLightG) / 255.0f;
        temp1.b = (127 + fS.cameraLightB) / 255.0f;;
        temp1.a = 1.0f;
        cameraLight.color = temp1;
        cameraLight.transform.eulerAngles = new Vector3(fS.cameraLightXRotation, fS.cameraLightYRotation, fS.cameraLightZRotation);
    }

    //加载雾效参数设置脚本
    public void LoadScriptEditor(Object script_editor)
    {
        // Any other object type is ignored, and the current fog reference is kept.
        if (script_editor is FSPRGlobalFogV3)
        {
            fog = script_editor as FSPRGlobalFogV3;
            // With the quality setting off, or with a render type other than DEFAULT or HEIGHT,
            // the component keeps its own fogStart and fogMax.
            if (useQualitySetting)
            {
                if (fog.m_thisRanderType == FSP_RANDERTYPE.DEFAULT)
                {
                    switch (FogController.FogDistanceSetting)
                    {
                        case (int) ClientConfig.FogQualityGrade.Viewer1:
                            fog.fogStart = FogController.instance.ULFogStartDistance;
                            fog.fogMax = FogController.instance.ULFogEndDistance;
                            break;
                        case (int) ClientConfig.FogQualityGrade.Viewer2:
                            fog.fogStart = FogController.instance.LowFogStartDistance;
                            fog.fogMax = FogController.instance.LowFogEndDistance;
                            break;
                        case (int) ClientConfig.FogQualityGrade.Viewer3:
                            fog.fogStart = FogController.instance.HLFogStartDistance;
                            fog.fogMax = FogController.instance.HLFogEndDistance;
                            break;
                        case (int) ClientConfig.FogQualityGrade.Viewer4:
                            fog.fogStart = FogController.instance.MHFogStartDistance;
                            fog.fogMax = FogController.instance.MHFogEndDistance;
                            break;
                        default:
                            fog.fogStart = FogController.instance.HighFogStartDistance;
                            fog.fogMax = FogController.instance.HighFogEndDistance;
                            break; }
                        Debug.Log("depth fog");
                }
                else if (fog.m_thisRanderType == FSP_RANDERTYPE.HEIGHT)
                {
                    switch (FogController.FogDistanceSetting)
                    {
                        case (int) ClientConfig.FogQualityGrade.Viewer1:
                            fog.fogStart = FogController.instance.HLFogStartDistance;
                            fog.fogMax = FogController.instance.HLFogEndDistance;
                            break;
                        case (int) ClientConfig.FogQualityGrade.Viewer2:
                            fog.fogStart = FogController.instance.MHFogStartDistance;
                            fog.fogMax = FogController.instance.MHFogEndDistance;
                            break;
                        case (int) ClientConfig.FogQualityGrade.Viewer3:
                            fog.fogStart = FogController.instance.LowFogStartDistance;
                            fog.fogMax = FogController.instance.LowFogEndDistance;
                            break;
                        default:
                            fog.fogStart = FogController.instance.HighFogStartDistance;
                            fog.fogMax = FogController.instance.HighFogEndDistance;
                            break; }
                        Debug.Log("height fog");
                }
            }
            // Colors, scatter, sky, lit and attention are copied from this controller whatever
            // useQualitySetting is. fogStartDistance and fogEndDistance are not copied.
            fog.fogColor = fogColor;
            fog.scatterColor = scatterColor;
            fog.scatterDir = scatterDirection;
            fog.scatter = scatter;
            fog.skyColor = skyColor;
            fog.sky = sky;
            fog.lit = lit;
            fog.attention = attention;
            Debug.Log("fog start: "+fog.fogStart);
            Debug.Log("fog end: "+fog.fogMax);
        }
    }
   

    //有的地方会用到
    public void RefreshFogData()
    {
        // With a fog component loaded, only the fog values and the shadow distance are refreshed.
        // The return skips the shader globals and lights below.
        if (fog != null)
        {
            fog.fogColor = FogController.instance.fogColor;
            fog.scatterColor = FogController.instance.scatterColor;
            fog.scatterDir = FogController.instance.scatterDirection;
            fog.scatter = FogController.instance.scatter;
            fog.skyColor = FogController.instance.skyColor;
            fog.sky = FogController.instance.sky;
            fog.lit = FogController.instance.lit;
            fog.attention = FogController.instance.attention;
            //切换场景的时候调用
            FogController.instance.SetCloseShadowMatrix(26.0f);
            return;
        }


        if (characterLight == null || cameraLight == null)
        {
            return;
        }

        // Reached only when no fog component is loaded. lit and attention then go to all shaders
        // as global floats.
        Shader.SetGlobalFloat("_IntensityOne", lit);
        Shader.SetGlobalFloat("_IntensityAtt", attention);

        // Both lights get the same fixed rotation. The character light gets a warm color and the
        // camera light mid-gray.
        characterLight.color = new Color(1f, 0.9568627f, 0.8392157f, 1f);
        characterLight.transform.eulerAngles = new Vector3(50, 154, 131);

        
        cameraLight.color = new Color(0.5f, 0.5f, 0.5f, 1);
        cameraLight.transform.eulerAngles = new Vector3(50, 154, 131);
        
        FogController.instance.SetCloseShadowMatrix(26.0f);
    }


    /// <summary>
    /// 改变雾效的视野设定
    /// </summary>
    /// <param name="viewer"></param>
    public void ChangeFogDiatanceSetting(int viewer)
    {
        // The special value from FogSetting is ignored unless it is also Viewer1. Viewer1 always
        // passes through.
        if ((int) ClientConfig.FogQualityGrade.Viewer1 != viewer && (int) FogSetting.SpecialFogDiatanceSetting == viewer)
            return;
        ResetFogSetting(viewer);
        
    }

    /// <summary>
    /// 重置雾效设定
    /// </summary>
    /// <param name="viewer"></param>
    private void ResetFogSetting(int viewer)
    {
        // Viewer1 only switches Unity fog off. It returns before FogDistanceSetting is stored, so
        // the stored grade keeps its previous value.
        if ((int) ClientConfig.FogQualityGrade.Viewer1 == viewer)
        {
            RenderSettings.fog = false; 
            return;
        }
        // Stored before the early returns below. So even when the instance is missing, quality
        // settings are off or a high-quality battle is running, the grade still takes effect at
        // the next LoadScriptEditor or SetSkyBoxMatrixValue.
        FogController.FogDistanceSetting = viewer;
        if (FogController.instance == null || FogController.instance.useQualitySetting == false)
            return;
        // During a high-quality battle the fog distances are left as they are.
        if (CGame.BattleManager.Instance.inHighQualityBattle)
            return;
        //重新设置雾效数值
        if (FogController.instance.fog != null)
        {
            // The render type is read from the instance's fog, and the distances are written
            // to the instance's fog.
            if (FogController.instance.fog.m_thisRanderType == FSP_RANDERTYPE.DEFAULT)
            {
                switch (FogController.FogDistanceSetting){
                    case (int) ClientConfig.FogQualityGrade.Viewer1:
                        FogController.instance.fog.fogStart = FogController.instance.ULFogStartDistance;
                        FogController.instance.fog.fogMax = FogController.instance.ULFogEndDistance;
                        break;
                    case (int) ClientConfig.FogQualityGrade.Viewer2:
                        FogController.instance.fog.fogStart = FogController.instance.LowFogStartDistance;
                        FogController.instance.fog.fogMax = FogController.instance.LowFogEndDistance;
                        break;
                    case (int) ClientConfig.FogQualityGrade.Viewer3:
                        FogController.instance.fog.fogStart = FogController.instance.HLFogStartDistance;
                        FogController.instance.fog.fogMax = FogController.instance.HLFogEndDistance;
                        break;
                    case (int) ClientConfig.FogQualityGrade.Viewer4:
                        FogController.instance.fog.fogStart = FogController.instance.MHFogStartDistance;
                        FogController.instance.fog.fogMax = FogController.instance.MHFogEndDistance;
                        break;
                    default:
                        FogController.instance.fog.fogStart = FogController.instance.HighFogStartDistance;
                        FogController.instance.fog.fogMax = FogController.instance.HighFogEndDistance;
                        break; }
            }
            else if (FogController.instance.fog.m_thisRanderType == FSP_RANDERTYPE.HEIGHT)
            {
                switch (FogController.FogDistanceSetting){
                    case (int) ClientConfig.FogQualityGrade.Viewer1:
                        FogController.instance.fog.fogStart = FogController.instance.HLFogStartDistance;
                        FogController.instance.fog.fogMax = FogController.instance.HLFogEndDistance;
                        break;
                    case (int) ClientConfig.FogQualityGrade.Viewer2:
                        FogController.instance.fog.fogStart = FogController.instance.MHFogStartDistance;
                        FogController.instance.fog.fogMax = FogController.instance.MHFogEndDistance;
                        break;
                    case (int) ClientConfig.FogQualityGrade.Viewer3:
                        FogController.instance.fog.fogStart = FogController.instance.LowFogStartDistance;
                        FogController.instance.fog.fogMax = FogController.instance.LowFogEndDistance;
                        break;
                    default:
                        FogController.instance.fog.fogStart = FogController.instance.HighFogStartDistance;
                        FogController.instance.fog.fogMax = FogController.instance.HighFogEndDistance;
                        break; }
            }
            Log.l("fog start:  "+FogController.instance.fog.fogStart);
            Log.l("fog end:  "+FogController.instance.fog.fogMax);
        }
    }

    #region 临时

    public void SetCloseShadowMatrix(float shadowMatrix)
    {
        // Only records the value; no Unity setting changes here.
        playerShadowDistance = shadowMatrix;
    }
    
    public void SetShadowMatrixValueDirectly(float closeMatrix, float middleMatrix)
    {
        QualitySettings.shadowNearPlaneOffset = closeMatrix;
        // The raw close value and the gate-scaled middle value are remembered because LerpShadow
        // interpolates from them. For example, middleMatrix 50 with farclipPlaneGate 2 gives a
        // shadow distance of 100.
        closeNearPlane = closeMatrix;
        middleNearPlane = middleMatrix * GraphicsSetting.instance.farclipPlaneGate;
        QualitySettings.shadowDistance = middleNearPlane;
        if (GraphicsSetting.instance.FarClipPlaneChange != null)
        {
            GraphicsSetting.instance.FarClipPlaneChange.Invoke();
        }
    }

    #region 简单的Lerp
    public void SetShadowMatrixValue(float closeMatrix, float middleMatrix)
    {
        // With close shadow on, only the near-plane offset changes, and at once. Shadow distance
        // and the stored lerp start values are untouched.
        if (GameSetting.isCloseShadow)
        {
            QualitySettings.shadowNearPlaneOffset = closeMatrix;
        }
        else
        {
            if (lerpShadowCoroutine != null)
                StopCoroutine(lerpShadowCoroutine);
            lerpShadowCoroutine = StartCoroutine(LerpShadow(closeMatrix, middleMatrix));
        }
    }

    IEnumerator LerpShadow(float NearMatrix, float middleMatrix)
    {
        float t = 0;
     
        float ease = 3;
        while (t < 1)
        {
            // t grows by three times the frame time and is clamped to 1, so the ease lasts about a
            // third of a second. At 0.1 s per frame, t goes 0.3, 0.6, 0.9, 1.0 over four frames.
            t = Mathf.Min(t + Time.deltaTime * ease, 1f);
            // A linear blend from the stored start values toward the targets. Listeners are told
            // on every frame.
            QualitySettings.shadowNearPlaneOffset = closeNearPlane +
                                                    (NearMatrix - closeNearPlane) * t;
            QualitySettings.shadowDistance = middleNearPlane +
                                             (middleMatrix - middleNearPlane) * t;
            if (GraphicsSetting.instance.FarClipPlaneChange != null)
            {
                GraphicsSetting.instance.FarClipPlaneChange.Invoke();
            }
        
            yield return null;
        }
        // The start values update only when t reaches 1. If the coroutine is stopped earlier, they
        // keep their old values and the next lerp starts from them.
        closeNearPlane = NearMatrix;
        middleNearPlane = middleMatrix;

    }
    #endregion

    public void SetSkyBoxMatrixValue(float skyMatrix, float middleMatrix)
    {
        // Unlike the one-argument overload, the override here also requires the grade to be at
        // most Viewer8.
        if (FogDistanceSetting >= (int) ClientConfig.FogQualityGrade.Viewer1 && FogDistanceSetting <= (int) ClientConfig.FogQualityGrade.Viewer8)
        {
            skyMatrix = distanceSetting[FogDistanceSetting];
        }

        printLog("设置skyBox矩阵 " + skyMatrix);
        // Zero switches fog off. Otherwise fog follows the loaded component's fogIsOn flag, or is
        // on when none is loaded.
        if (skyMatrix == 0)
        {
            RenderSettings.fog = false;
        }
        else
        {
            if (FogController.instance.fog != null)
                RenderSettings.fog = FogController.instance.fog.fogIsOn;
            else
                RenderSettings.fog = true;
        }

        sky = skyMatrix;
        // A gate other than 1 scales skyMatrix; for example, 300 with gate 1.5 gives 450. At gate
        // 1, middleMatrix is used instead and skyMatrix only sets sky.
        if (GraphicsSetting.instance.farclipPlaneGate != 1)
        {
            
            farClipPlane = skyMatrix * GraphicsSetting.instance.farclipPlaneGate;
        }
        else
        {
            farClipPlane = middleMatrix;
        }
        

        if (GraphicsSetting.instance.FarClipPlaneChange != null)
        {
            GraphicsSetting.instance.FarClipPlaneChange.Invoke();
        }

        
        // Only the first child of the main camera that has a Camera gets the unscaled skyMatrix as
        // its far clip plane. Other children are left alone.
        if (Camera.main != null)
        {
            Camera camera = Camera.main;
            for (int i = 0; i < camera.transform.childCount; i++)
            {
                Camera c = camera.transform.GetChild(i).GetComponent<Camera>();
                if (c != null)
                {
                    c.farClipPlane = skyMatrix;
                    break;
                }
            }
        }
        
    }


    private void OnColorUpdate(Color color)
    {
        fogColor = color;
    }

    //这是光照强度
    public void SetLit(float value)
    {

        // Tweens lit linearly over two seconds from its current value. Each step also updates
        // attention through OnValueUpdate.
        NTweener tweener = Tweener.BeginTween(this, 1.0f, 2f).SetPropertyName("lit").SetTweenType(NTweener.TweenType.Liner, NTweener.TweenTimeSet.Second);
        tweener.SetFromTo(lit, value);
        tweener.SetUpdate(OnValueUpdate);
    }

    public void OnValueUpdate(float nv)
    {
        // lit is written on the instance, while attention is written on this object. For example,
        // 0.25 gives attention 0.75.
        FogController.instance.lit = nv;
        attention = 1.0f - nv;
    }

    #endregion
}
