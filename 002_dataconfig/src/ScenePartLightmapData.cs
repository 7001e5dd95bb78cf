/*
 * Applies baked lightmap index and scale-offset values to a set of renderers at Start, and turns
 * itself off when no EnvironmentManager instance exists or there is no renderer data.
 */
using UnityEngine;
public class ScenePartLightmapData : MonoBehaviour
{
    [HideInInspector, SerializeField]
    public RendererInfo[] m_RendererInfo;
    [HideInInspector, SerializeField]
    public Texture2D[] m_Lightmaps;
    [HideInInspector, SerializeField]
    public Texture2D[] m_Shadowmasks;
    [SerializeField]
    public LightInfo m_MainLightInfo;

    EnvironmentManager em;

    void Start()
    {
        Init();
    }

    void Init()
    {
        em = EnvironmentManager.GetInstance();

        if (em == null)
        {
            this.enabled = false;
            return;
        }

        Collider cd = this.GetComponent<BoxCollider>();

        // A BoxCollider on this object is made a trigger so it reports overlaps instead of
        // blocking.
        if (cd != null)
        {
            cd.isTrigger = true;
        }

        if (m_RendererInfo == null || m_RendererInfo.Length == 0)
        {
            this.enabled = false;
            return;
        }

        // Apply data
        ApplyRendererInfo(m_RendererInfo);
    }

    /// <summary>
    /// Copies each entry's index and scale-offset onto its renderer, choosing which baked lightmap
    /// and which region of it the renderer samples.
    /// </summary>
    public void ApplyRendererInfo(RendererInfo[] infos)
    {
        for (int i = 0; i < infos.Length; i++)
        {
            var info = infos[i];
            info.renderer.lightmapIndex = info.lightmapIndex;
            info.renderer.lightmapScaleOffset = info.lightmapOffsetScale;
        }
    }

    void OnTriggerEnter(Collider other)
    {
    }


    void OnTriggerExit(Collider other)
    {
    }
}
