using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the baked lightmap placement of every renderer under its object, so a prefab carries its
/// lightmapping with it.
/// </summary>
public class PrefabLightmapData : MonoBehaviour
{
    [SerializeField]
    public RendererInfo[] m_RendererInfo;

    /// <summary>
    /// Saves each lightmapped renderer (lightmapIndex 0 or more) under this object; with
    /// includeInactive, renderers on inactive children count too.
    /// </summary>
    public void SaveLightMapData(bool includeInactive)
    {
        List<RendererInfo> infos = new List<RendererInfo>();
        Renderer[] renderers = GetComponentsInChildren<Renderer>(includeInactive);
        for (int i = 0; i < renderers.Length; i++)
        {
            Renderer renderer = renderers[i];
            if (renderer.lightmapIndex < 0)
                continue;

            RendererInfo info = new RendererInfo();
            info.renderer = renderer;
            info.lightmapIndex = renderer.lightmapIndex;
            info.lightmapOffsetScale = renderer.lightmapScaleOffset;
            infos.Add(info);
        }
        m_RendererInfo = infos.ToArray();
    }
}
