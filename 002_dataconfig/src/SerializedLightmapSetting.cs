/*
 * Stores a lightmap mode and per-slot colour, direction and shadow-mask textures, all hidden in
 * the Inspector; SetLightmap applies them as the global lightmaps, and only in play mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SerializedLightmapSetting : MonoBehaviour
{
    [SerializeField, HideInInspector]
    private LightmapsMode mode;

    [SerializeField, HideInInspector]
    private Texture2D[] lightmapColor;

    [SerializeField, HideInInspector]
    private Texture2D[] lightmapDir;

    [SerializeField, HideInInspector]
    private Texture2D[] shadowMask;

    public void SetLightmap()
    {
        if (Application.isPlaying)
        {
            // 应用 lightmapSetting
            LightmapSettings.lightmapsMode = mode;
            // The slot count comes from lightmapColor. lightmapDir and shadowMask are read at the
            // same index, so each must be at least as long, or this throws
            // IndexOutOfRangeException.
            var lightmaps = new LightmapData[lightmapColor.Length];
            for (var i = 0; i < lightmaps.Length; i++)
            {
                lightmaps[i] = new LightmapData();
                lightmaps[i].lightmapColor = lightmapColor[i];
                lightmaps[i].lightmapDir = lightmapDir[i];
                lightmaps[i].shadowMask = shadowMask[i];
            }
            LightmapSettings.lightmaps = lightmaps;
        }
    }
}
