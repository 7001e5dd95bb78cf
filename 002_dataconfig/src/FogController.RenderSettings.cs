/*
 * Each frame, also in the editor, pushes this component's fog, sky, scatter, shadow and secondary
 * character light settings into RenderSettings and global shader values; OnDisable puts those
 * globals back to neutral values. Area volumes register through AddAreaFogChangeList and
 * RemoveAreaFogChangeList. The first volume added has its usual fog and light attributes saved,
 * and these are written back onto the volume whose removal empties the list.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteAlways]
public partial class FogController : MonoBehaviour
{

    /// <summary>
    /// 雾                     
    /// </summary>
    [ColorUsage(false, true)]
    public Color fogColor = Color.white;

    /// <summary>
    /// 光散射
    /// </summary>
    [Header("Fog Lighting")]
    [ColorUsage(false, true)]
    public Color scatterColor = new Color(0f, (32f / 256f), 0.33f);
    /// <summary>
    /// 光散射方向
    /// </summary>
    public Vector3 scatterDirection = new UnityEngine.Vector3(0f, 0f, 1f);
    [Range(0.1f, 0.95f)]
    public float scatter = 0.6f;

    /// <summary>
    /// 天空分量
    /// </summary>
    [ColorUsage(false, true)]
    public Color skyColor = Color.white;
    [Range(0.01f, 0.25f)]
    public float lit = 0.2f;

    /// <summary>
    /// 雾                     
    /// </summary>
    [Header("Fog Attention")]
    [Range(0f, 5f)]
    public float attention = 1.2f;
    [Range(0, 0.8f)]
    public float sky = 0.2f;

    public float fogStartDistance = 5f;
    public float fogEndDistance = 600f;

    /// <summary>
    /// 与场景亮度无关，只与场景阴影效果有关。
    /// </summary>
    [Header("Scene Lighting")]
    public Color shadowColor = Color.black;

    public Color cameraLightColor = new Color(1.0f, 1.0f, 1.0f, 0.0f);

    /// <summary>
    /// 场景中进入AreaFogChange区域时，将AreaFogChange中编辑的属性赋值给Fogmanager，此列表用来维持“栈”效果，待退出所有区域时，还用第一个AreaFogChange中的属性值。
    /// </summary>
    private List<AreaFogChange> areaFogChangeList = new List<AreaFogChange>();

    /// <summary>
    /// 场景中雾，光效控制类，管理单例，AreaFogChange控制类负责调用和赋值。
    /// </summary>
    void Update()
    {
        RenderSettings.fogMode = FogMode.Linear;
        RenderSettings.fogColor = fogColor;
        RenderSettings.fogStartDistance = fogStartDistance;
        RenderSettings.fogEndDistance = fogEndDistance;
        // Reflection intensity is only ever raised, to a floor of 0.6, never lowered.
        RenderSettings.reflectionIntensity = Mathf.Max(RenderSettings.reflectionIntensity, 0.6f);

        Shader.SetGlobalColor("SkyColor", skyColor * 4.594f);

        Shader.SetGlobalColor("ScatterColor", scatterColor);
        // Packs sky, attention, lit and scatter into one vector, in x, y, z, w order.
        Shader.SetGlobalVector("FogInfo", new Vector4(sky, attention, lit, scatter));

        if (Application.isPlaying)
        {
            // In play mode, Flat ambient, or Skybox ambient with no skybox material, is switched
            // to Trilight. forceAmbient then stays true, so the ground colour is derived from
            // ambient light on every later frame as well.
            if (RenderSettings.ambientMode == UnityEngine.Rendering.AmbientMode.Flat || (RenderSettings.ambientMode == UnityEngine.Rendering.AmbientMode.Skybox && RenderSettings.skybox == null))
            {
                RenderSettings.ambientMode = UnityEngine.Rendering.AmbientMode.Trilight;
                forceAmbient = true;
            }
            if (forceAmbient)
            {
                RenderSettings.ambientGroundColor = (RenderSettings.ambientLight * 0.05f);
            }
            // In play mode the equator colour is always 80% of the ambient light, whatever the
            // ambient mode.
            RenderSettings.ambientEquatorColor = (RenderSettings.ambientLight * 0.8f);
        }

        Reaktion.MaterialGearRenderBackEnd.StaticUpdate();

        if (RenderSettings.sun)
        {
            RenderSettings.sun.intensity = Mathf.Min(RenderSettings.sun.intensity, 2f);
            // Blends the Euler-rotated forward of scatterDirection toward the sun's forward, using
            // scatterDirection.z as the weight. Because z acts as roll, it leaves the rotated
            // forward unchanged and serves only as that weight. The default (0, 0, 1) uses the sun
            // fully; z 0 uses only the angles.
            Vector3 d = Vector3.Lerp(Quaternion.Euler(scatterDirection) * Vector3.forward, RenderSettings.sun.transform.forward, scatterDirection.z);
            // Negated so that shaders receive the direction toward the light.
            Shader.SetGlobalVector("FogLightDir", -d.normalized);
        }
        else
        {
            Vector3 d = Quaternion.Euler(scatterDirection) * Vector3.forward;
            Shader.SetGlobalVector("FogLightDir", -d.normalized);
        }

        Shader.SetGlobalColor("CameraLightColor", cameraLightColor);
        Shader.SetGlobalColor("_ShadowColor", shadowColor);

        if (secCharacterLight != null)
        {
            // A culling mask of 0 means this light itself lights no layers; it only supplies the
            // global direction and colour read by shaders with XCHAR_SECONDLIT_ON.
            secCharacterLight.cullingMask = 0;
            Shader.SetGlobalVector("XSecondLightDir", -secCharacterLight.transform.forward);
            Shader.SetGlobalColor("XSecondLightColor", secCharacterLight.color * secCharacterLight.intensity);
            Shader.EnableKeyword("XCHAR_SECONDLIT_ON");

        }
        else
        {
            Shader.SetGlobalColor("XSecondLightColor", Color.black);
            Shader.DisableKeyword("XCHAR_SECONDLIT_ON");
        }
    }

    void OnDisable()
    {
        Shader.SetGlobalVector("FogInfo", Vector4.zero);
        Shader.SetGlobalVector("FogLightDir", Vector4.zero);
        Shader.SetGlobalColor("XSecondLightColor", Color.black);
        Shader.DisableKeyword("XCHAR_SECONDLIT_ON");

        // Matches the field's default camera light colour.
        Shader.SetGlobalColor("CameraLightColor", new Color(1.0f, 1.0f, 1.0f, 0.0f));
        Shader.SetGlobalColor("_ShadowColor", Color.black);
    }

    /// <summary>
    /// 将areaFogChange节点加进list。
    /// </summary>
    public void AddAreaFogChangeList(AreaFogChange afc)
    {
        // Adding the same volume twice is ignored, so the list never holds duplicates.
        if (areaFogChangeList.Contains(afc))
            return;
        if (areaFogChangeList.Count == 0)
        {
            firstFogAttribute = afc.usualFog;
            firstLightAttribute = afc.usualLight;
        }
        areaFogChangeList.Add(afc);
    }

    /// <summary>
    /// 将areaFogChange节点移出list。
    /// </summary>
    public void RemoveAreaFogChangeList(AreaFogChange afc)
    {
        if (!areaFogChangeList.Contains(afc))
            return;
        areaFogChangeList.Remove(afc);
        if (areaFogChangeList.Count == 0)
        {
            // For example: enter A (A's attributes are saved), enter B, leave A, leave B; B then
            // receives A's saved attributes.
            afc.usualFog = firstFogAttribute;
            afc.usualLight = firstLightAttribute;
        }
    }
    /// <summary>
    /// 获取areaFogChange列表的个数
    /// </summary>
    public int GetAreaFogChangeListCount()
    {
        return areaFogChangeList.Count;
    }

    private bool forceAmbient = false;

    /// <summary>
    /// 场景进入或者退出第一个areaFogChange区域时，记录它的属性，退出最后一个区域时，恢复会退出的第一个AreaFogChange中属性。
    /// </summary>
    private AreaFogChange.FogAttribute firstFogAttribute;
    private AreaFogChange.LightAttribute firstLightAttribute;

}
