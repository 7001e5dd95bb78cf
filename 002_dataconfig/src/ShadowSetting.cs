/*
 * Static controller for real-time shadows. SetShadowLevel maps a quality index to sun-light and
 * QualitySettings shadow options and sets the shadow distance. It then applies the current quality
 * record's player, hero-beast and NPC flags to those objects' renderers. The distance is blended
 * between a minimum and a maximum offset by a normalized factor that SmoothStepShadowDistance can
 * change later. IgnoreDefaultShadow and RecoveryDefaultShadow turn shadows off and restore them
 * from saved values. A counter of active full-screen bloom UIs blocks restoring, and redirects
 * SetShadowLevel's shadow switches into those saved values.
 */
using UnityEngine;
using UnityEngine.Rendering;
using dataconfig;
using Framework;
using LuaInterface;
using NS_Actor;
/// <summary>
/// 阴影设置方式为：设置灯光阴影 + 地面方向的阴影（用一个正方形平面表示阴影）
///</summary>
public class ShadowSetting
{

     /// <summary>
     /// Defaults used until SetShadowLevel replaces them with its minDis and maxDis arguments.
     /// </summary>
     private static float shadowMinDisOffset = 18.0f;
     private static float shadowMaxDisOffset = 50.0f;

     //临时的npc阴影开关值
     private static int npcShadowIsOpen = 0; //默认为关闭

    /// <summary>
    /// Quality record cached by SetShadowLevel and reused by SetActorShadowState.
    /// </summary>
    private static QualitySetting qs;

    public enum Quality
    {
        Low = 0,
        Medium = 1,
        High = 2,
        Max = 3
    }

    public static void Init()
    {
    }

    /// <summary>
    /// index follows Quality, and values above 3 take the default branch with low resolutions.
    /// minDis and maxDis default to 0, which gives a shadow distance of 0. bSaveOnOldRecord only
    /// matters while a bloom UI is active.
    /// </summary>
    public static void SetShadowLevel(uint index, uint minDis = 0 , uint maxDis = 0 , bool bSaveOnOldRecord = false)
    {
        Light light = RenderSettings.sun;

        // While a bloom UI holds shadows off, the requested modes go into the saved values that
        // RecoveryDefaultShadow restores, and the live modes stay untouched. Only the light's
        // resolution changes immediately.
        if(bSaveOnOldRecord && activeBloomUICount > 0)
        {
            if(light!=null)
            {
                oldlightshadow = LightShadows.Soft;
                light.shadowResolution = LightShadowResolution.High;
            }
            oldShadows = ShadowQuality.All;
        }
        else
        {
            if (light != null)
            {
                light.shadows = LightShadows.Soft;
                light.shadowResolution = LightShadowResolution.High;
            }
            QualitySettings.shadows = ShadowQuality.All;
        }

        QualitySettings.shadowProjection = ShadowProjection.StableFit;
        QualitySettings.shadowCascades = 0;

        switch (index)
        {
            // Low turns shadows off, or records them as off, and leaves the light on hard,
            // low-resolution settings.
            case (uint)Quality.Low:
                QualitySettings.shadowmaskMode = ShadowmaskMode.Shadowmask;
                if (bSaveOnOldRecord && activeBloomUICount > 0)
                {
                    oldlightshadow = LightShadows.Hard;
                    oldShadows = ShadowQuality.Disable;

                    if (light != null)
                    {
                        light.shadowResolution = LightShadowResolution.Low;
                    }
                }
                else
                {
                    if (light != null)
                    {
                        light.shadows = LightShadows.Hard;
                        light.shadowResolution = LightShadowResolution.Low;
                    }
                    QualitySettings.shadows = ShadowQuality.Disable;
                }
                break;
            case (uint)Quality.Medium:
                if (light != null)
                {
                    light.shadowResolution = LightShadowResolution.Low;
                }
                QualitySettings.shadowmaskMode = ShadowmaskMode.Shadowmask;

                QualitySettings.shadowResolution = ShadowResolution.Medium;
                break;
            case (uint)Quality.High:
                QualitySettings.shadowmaskMode = ShadowmaskMode.Shadowmask;
                QualitySettings.shadowResolution = ShadowResolution.High;
                break;
            case (uint)Quality.Max:
                QualitySettings.shadowmaskMode = ShadowmaskMode.DistanceShadowmask;
                QualitySettings.shadowResolution = ShadowResolution.VeryHigh;
                break;
            default:
                if (light != null)
                {
                    light.shadowResolution = LightShadowResolution.Low;
                }
                QualitySettings.shadowmaskMode = ShadowmaskMode.Shadowmask;
                QualitySettings.shadowResolution = ShadowResolution.Low;
                break;
        }

        // Example: minDis 18, maxDis 50 and a factor of 1 give a distance of 50, while a factor of
        // 0.5 gives 34.
        shadowMinDisOffset = minDis;
        shadowMaxDisOffset = maxDis;
        QualitySettings.shadowDistance = Mathf.SmoothStep(shadowMinDisOffset, shadowMaxDisOffset, m_normalizeF);

        // Fetched after the global settings, so the character flags follow the current quality.
        qs = QualitySettingMgr.GetCurQualitySetInfo();
        SetHeroCastShadowState(qs.shadow);
        SetBeastShadowState(qs.WarpetShadow);
        SetNeedShadowNpcState(qs.npcShadow);
    }

    /// <summary>
    /// With state 1, every renderer under the Player-tagged object casts shadows and the foot
    /// shadow is hidden; any other value does the reverse. Nothing changes if there is no player or
    /// no ActorObjectData under it.
    /// </summary>
    private static void SetHeroCastShadowState(uint state)
    {
        GameObject player = GameObject.FindGameObjectWithTag("Player");
        if (player == null)
        {
            return;
        }

        ActorObjectData objData = player.GetComponentInChildren<ActorObjectData>();
        if (objData == null)
        {
            return;
        }

        // Passing true includes inactive children, so parts shown later already have the mode set.
        Renderer[] parts = player.GetComponentsInChildren<Renderer>(true);

        for (int i = 0; i < parts.Length; i++)
        {
            if (state == 1)
            {
                parts[i].shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
            }
            else
            {
                parts[i].shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off; ;
            }
        }

        //用脚底的阴影圈替代
        if (objData.Actor != null)
        {
            if(objData.Actor.AvatarDataCtrl != null)
            {
                if (state == 1)
                {
                    objData.Actor.AvatarDataCtrl.SetShadowVisible(false);
                }
                else
                {
                    objData.Actor.AvatarDataCtrl.SetShadowVisible(true);
                }
            }
        }
    }

    /// <summary>
    /// Same rule as for the player, but only for Beast-tagged objects that LevelActorMgr reports as
    /// belonging to the hero; other beasts keep their current mode.
    /// </summary>
    private static void SetBeastShadowState(uint state)
    {
        GameObject[] beasts = GameObject.FindGameObjectsWithTag("Beast");

        for (int j = 0; j < beasts.Length; j++)
        {
            ActorObjectData objDataTmp = beasts[j].GetComponentInChildren<ActorObjectData>();
            if (objDataTmp == null) continue;
            if (LevelActorMgr.Instance.IsBelongHero(objDataTmp.Actor) == false)
                continue;
            Renderer[] parts = beasts[j].GetComponentsInChildren<Renderer>(true);

            for (int i = 0; i < parts.Length; i++)
            {
                if (state == 1)
                {
                    parts[i].shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                }
                else
                {
                    parts[i].shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off; ;
                }
            }

            if (objDataTmp.Actor.AvatarDataCtrl != null)
            {
                // The foot shadow is visible exactly when real shadow casting is off.
                objDataTmp.Actor.AvatarDataCtrl.SetShadowVisible(state != 1);
            }
        }
    }

    /// <summary>
    /// Last NPC state, kept so SetSingleNpcShadowState can apply it to NPCs that appear after
    /// SetShadowLevel ran.
    /// </summary>
    private static uint curNpcShadowState = 0;

    private static void SetNeedShadowNpcState(uint state)
    {
        curNpcShadowState = state;
        // If the Lua function or its result is missing, only the stored state changes. Lua tables
        // start at index 1, hence the loop from 1 to Length.
        LuaFunction func = LuaClient.GetMainState().GetFunction("npc_mgr.GetAllNeedRealTimeNpcObjs", true);
        if (func == null)
            return;
        LuaTable need_real_time_npcs = func.Invoke<LuaTable>();
        if (need_real_time_npcs == null)
            return;
        for (int index = 1; index <= need_real_time_npcs.Length; index++)
        {
            npcObj = need_real_time_npcs[index] as GameObject;
            SetSingleNpcShadowState(npcObj);
        }
    }

    private static GameObject npcObj = null;
    private static Transform shadowQuad = null;
    /// <summary>
    /// The child named ShadowQuad is shown when the state is not ShadowState.Open and hidden when
    /// it is, the opposite of the renderers' shadow casting.
    /// </summary>
    public static void SetSingleNpcShadowState(GameObject npcObj)
    {
        if (npcObj == null)
            return;
        shadowQuad = npcObj.transform.Find("ShadowQuad");
        if (shadowQuad != null)
        {
            shadowQuad.gameObject.SetActive(curNpcShadowState != (uint)ShadowState.Open);
        }
        Renderer[] parts = npcObj.GetComponentsInChildren<Renderer>(true);
        for (int i = 0; i < parts.Length; i++)
        {
            if (curNpcShadowState == (uint)ShadowState.Open)
            {
                parts[i].shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
            }
            else
            {
                parts[i].shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
            }
        }
    }
    
    /// <summary>
    /// Player reads the shadow flag, Beast reads WarpetShadow, and any other tag leaves the state
    /// at 0. Shadows turn on only when the state is 1 and belongHero is true.
    /// </summary>
    public static void SetActorShadowState(GameObject go, string tag, bool belongHero)
    {
        if (go == null)
        {
            return;
        }

        // Fetches the record on demand when qs does not yet hold a valid one, for example before
        // SetShadowLevel has run.
        if (qs.Invalid())
        {
            qs = QualitySettingMgr.GetCurQualitySetInfo();
        }

        Renderer[] parts = go.GetComponentsInChildren<Renderer>(true);
        uint state = 0;
        switch (tag)
        {
            case "Player":
                state = qs.shadow;
                break;
            case "Beast":
                state = qs.WarpetShadow;
                break;
            default:
                break;
        }

        for (int i = 0; i < parts.Length; i++)
        {
            if (state == 1 && belongHero)
            {
                parts[i].shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
            }
            else
            {
                parts[i].shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
            }
        }
    }

    /// <summary>
    /// Returns the minimum offset, not the current shadow distance.
    /// </summary>
    public static float GetShadowDistanceOffset()
    {
        return shadowMinDisOffset;
    }

    private static readonly float featureShadowFeatureDisOffset = 1.5f;
    public static float GetFeatureShadowDistanceOffset()
    {
        return featureShadowFeatureDisOffset;
    }

    private static float m_normalizeF = 1.0f;
    /// <summary>
    /// Mathf.SmoothStep clamps the factor to 0..1 and eases it, so 0 gives the minimum offset and 1
    /// the maximum. The factor is stored for later SetShadowLevel and ResetShadowDistance calls.
    /// </summary>
    public static void SmoothStepShadowDistance(float normalizeF)
    {
        m_normalizeF = normalizeF;
        QualitySettings.shadowDistance = Mathf.SmoothStep(shadowMinDisOffset, shadowMaxDisOffset, m_normalizeF);
    }

    public static void ResetShadowDistance()
    {
        QualitySettings.shadowDistance = Mathf.SmoothStep(shadowMinDisOffset, shadowMaxDisOffset, m_normalizeF);
    }

    /// <summary>
    /// Sets the distance without changing the stored factor, so ResetShadowDistance returns to the
    /// blended value.
    /// </summary>
    public static void SetShadowDistance(float distance)
    {
        QualitySettings.shadowDistance = distance;
    }

    private static LightShadows oldlightshadow = LightShadows.None;
    private static ShadowQuality oldShadows = ShadowQuality.Disable;
    /// <summary>
    /// Saves the live quality and sun shadow mode, then disables both. It returns early when
    /// shadows are already disabled, so a second call cannot overwrite the saved values with
    /// Disable.
    /// </summary>
    public static void IgnoreDefaultShadow()
    {
        if (QualitySettings.shadows == ShadowQuality.Disable)
        {
            return;
        }

        oldShadows = QualitySettings.shadows;
        QualitySettings.shadows = ShadowQuality.Disable;

        if (RenderSettings.sun != null)
        {
            oldlightshadow = RenderSettings.sun.shadows;
            RenderSettings.sun.shadows = LightShadows.None;
        }
    }

    /// <summary>
    /// Restores only when no bloom UI is active and shadows are currently disabled; otherwise
    /// nothing changes.
    /// </summary>
    public static void RecoveryDefaultShadow()
    {
        if (activeBloomUICount > 0) return;
        if (QualitySettings.shadows != ShadowQuality.Disable)
        {
            return;
        }

        if(RenderSettings.sun != null)
        {
            RenderSettings.sun.shadows = oldlightshadow;
        }
        QualitySettings.shadows = oldShadows;
    }

    /// <summary>
    /// Raised by ActiveBloomFullUIAddNum and lowered by ActiveBloomFullUIMinusNum; while above
    /// zero, RecoveryDefaultShadow does nothing.
    /// </summary>
    static int activeBloomUICount = 0;
    public static int ActiveBloomUICount
    {
        get
        {
            return activeBloomUICount;
        }
    }
    

    [NoToLuaAttribute]
    public static void ActiveBloomFullUIAddNum()
    {
        activeBloomUICount++;
    }

    [NoToLuaAttribute]
    public static void ActiveBloomFullUIMinusNum()
    {
        // Clamped, so extra decrements cannot push the count below zero.
        activeBloomUICount--;
        if (activeBloomUICount < 0)
        {
            activeBloomUICount = 0;
        }
    }
}
