/*
 * Keeps particle and mesh renderers inside NGUI drawn just above a chosen widget by setting the
 * render queue of their transparent materials. Awake registers the effect in UIEFFectData and, in
 * play mode, caches each renderer's transparent instance materials. OnStart or ReStart registers
 * it with its UIPanel and may inherit widgetInFrontOfMe from an enclosing UIEffect. UpdateUIEffect
 * then sets the queue to the front widget's draw-call queue plus one. On the first update after
 * enabling, materials shared with a lower-depth panel's effect are copied instead of changed.
 */
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode, AddComponentMenu("NGUI/UI/NGUI Effect")]
public class UIEffect : UIWidget
{
    public bool addQueue = true; //是否提高渲染队列(用于某些UI进入主场景后有禁用3D模型层时应关闭)
    /// <summary>
    /// The widget whose draw call this effect must render just above; when it is unset,
    /// SearchParentWidgetInFront copies it from an enclosing UIEffect.
    /// </summary>
    public UIWidget widgetInFrontOfMe;
    public bool IsNeedUpdate = true; // 是否需要更新当前特效的每个材质的渲染队列（因为每个材质的渲染队列共享，当我们切换了主场景3D模型显示状态时也会影响所有panel的显示优先渲染队列）

    public Renderer[] renderers;
    /// <summary>
    /// Length of the countdown that OnEnable resets; it is also the amount subtracted from the
    /// queue when addQueue is false.
    /// </summary>
    private const int nUpdateCount = 2;
    private int nCurUpdateCount;
    private GameObject effectGameObject;

    /// <summary>
    /// override
    /// </summary>

    protected override void OnInit()
    {
        base.OnInit();
    }
    /// <summary>
    /// override
    /// </summary>
    protected override void OnUpdate()
    {
        base.OnUpdate();
    }
    void NeedToUpdate()
    {
	    IsNeedUpdate = true;
    }
    protected override void Awake()
    {
        UIEFFectData.list.Add(this);

        renderers = GetComponentsInChildren<Renderer>();
        m_renderMaterialDic.Clear();
        List<Material> renderTransparentMats = new List<Material>();  // 用于保存单个场景特效中的透明材质
        if (renderers != null)
        {
            for (int i = 0; i < renderers.Length; ++i)
            {
                Renderer renderer = renderers[i];
                if (renderer == null)
                    continue;

                // The entry is created only once a non-null renderer is found, so an effect
                // without renderers has no entry and CheckMatIsExistInPrePanel skips it.
                if (!UIEFFectData.effectMatDic.ContainsKey(this))
                    UIEFFectData.effectMatDic[this] = new List<Material[]>();

                for(int j = 0; j < renderer.sharedMaterials.Length; ++j)
                {
                    if (renderer.sharedMaterials[j] == null)
                        continue;

                    // Only materials tagged RenderType Transparent are collected; the fallback
                    // argument makes untagged materials count as Opaque.
                    if (renderer.sharedMaterials[j].GetTag("RenderType", true, "Opaque") == "Transparent")
                    {
                        renderTransparentMats.Add(renderer.sharedMaterials[j]);
                    }
                }

                // Each renderer that has transparent materials contributes one array, and the
                // temporary list is cleared so the next loop can reuse it.
                if (renderTransparentMats.Count > 0)
                {
                    UIEFFectData.effectMatDic[this].Add(renderTransparentMats.ToArray());
                    renderTransparentMats.Clear();
                }

                // Reading renderer.materials gives the renderer its own material instances, so the
                // queue changes made later do not touch shared assets. In edit mode this step is
                // skipped and m_renderMaterialDic stays empty.
                if (Application.isPlaying)
                {
                    for (int j = 0; j < renderer.materials.Length; ++j)
                    {
                        if (renderer.materials[j] == null)
                            continue;

                        if (renderer.materials[j].GetTag("RenderType", true, "Opaque") == "Transparent")
                        {
                            renderTransparentMats.Add(renderer.materials[j]);
                        }
                    }

                    if (renderTransparentMats.Count > 0)
                    {
                        m_renderMaterialDic[renderer] = renderTransparentMats.ToArray();
                        renderTransparentMats.Clear();
                    }
                }
            }
        }


        // Attached here so that aspect-ratio scaling of particles applies to each effect;
        // OnDestroy removes it again.
        if (this.gameObject.GetComponent<UIEffectParticlesSize>() == null)
            this.gameObject.AddComponent<UIEffectParticlesSize>();

        base.Awake();
    }

    private Dictionary<Renderer, Material[]> m_renderMaterialDic = new Dictionary<Renderer, Material[]>();

    protected override void OnEnable()
    {
        base.OnEnable();
        nCurUpdateCount = nUpdateCount;     // 每次显示界面都需要更新对应材质的渲染队列
    }

    protected override void OnStart()
    {
        if (panel == null)
        {
            panel = GetComponentInParent<UIPanel>();
        }
        panel.AddUIEffect(this);
        if (panel.FastHide) {
            panel.HideUIEffect();
        }

        SearchParentWidgetInFront();
    }
    private void SearchParentWidgetInFront()
    {
        if (widgetInFrontOfMe == null)
        {
            GameObject parent = null;
            if (transform.parent != null)
            {
                parent = transform.parent.gameObject;
            }
            if (parent != null)
            {
                // Takes the front widget of the UIEffect that UnGfx.GetFirstComponentUpward
                // returns, starting from the parent, so nested effects share one anchor widget.
                UIEffect wigdet = UnGfx.GetFirstComponentUpward<UIEffect>(parent);
                if (wigdet != null)
                {
                    widgetInFrontOfMe = wigdet.widgetInFrontOfMe;
                }
            }
        }
    }

    // 调整renderqueue顺序
    public int UpdateUIEffect()
    {
        // Returns the renderer count, or 0 when there are none, whether or not any queues were
        // updated.
        int ret = 0;
        if (IsNeedUpdate)
        {
            // Decrements on every call while IsNeedUpdate is set. From OnEnable's value of 2, the
            // first call leaves 1, so only that call can take the copy branch below; later calls
            // only set queues in place.
            nCurUpdateCount--;
            if (widgetInFrontOfMe != null && widgetInFrontOfMe.drawCall != null)
            {
                if (renderers == null)
                {
                    // effectGameObject remembers the object that was already logged, so the error
                    // is written once instead of on every call.
                    if (effectGameObject != gameObject)
                    {
                        Debug.LogError("UIEffect Renders is null ! gameObject: " + gameObject.name + ", widgetInFrontOfMe: " + widgetInFrontOfMe.gameObject.name);
                        effectGameObject = gameObject;
                    }
                    
                    return ret;
                }
                // For example, a front draw call at 3000 gives 3001, or 2999 when addQueue is
                // false.
                int renderQueue = widgetInFrontOfMe.drawCall.renderQueue + 1;
                if (!addQueue) {
                    renderQueue -= nUpdateCount;
                }

                for (int i = 0; i < renderers.Length; ++i)
                {
                    Renderer renderer = null;
                    try
                    {
                        renderer = renderers[i];
                    }
                    catch (System.IndexOutOfRangeException exp)
                    {
                        Debug.LogError("IndexOutOfRangeException1 " + exp.Message);
                    }

                    if (renderer == null)
                    {
                        continue;
                    }

                    Material[] materials = null;
                    // Only renderers whose transparent instance materials were cached in Awake are
                    // touched.
                    if (m_renderMaterialDic.ContainsKey(renderer))
                        materials = m_renderMaterialDic[renderer];
                    
                    if (materials == null)
                    {
                        continue;
                    }

                    for (int j = 0; j < materials.Length; ++j)
                    {
                        Material material = null;
                        try
                        {
                            material = materials[j];
                        }
                        catch (System.IndexOutOfRangeException exp)
                        {
                            Debug.LogError("IndexOutOfRangeException2 " + exp.Message);
                        }

                        if (material != null)
                        {
                            // A material that a lower-depth panel's effect also uses is not
                            // changed in place, because that would move the other effect as well;
                            // a copy with the new queue replaces it instead.
                            if (nCurUpdateCount > 0 && UIEFFectData.CheckMatIsExistInPrePanel(panel, material.GetInstanceID()))
                            {
                                // 在编辑器中先不实例化材质球，避免操作编辑器模式下的原材质时的渲染层级异常
                                bool is2InstantiateMat = true;

                                if (Application.isEditor && !Application.isPlaying)
                                {
                                    is2InstantiateMat = false;
                                }

                                if (is2InstantiateMat)
                                {
                                    Material matTemp = Material.Instantiate(material);
                                    matTemp.renderQueue = renderQueue;

                                    try
                                    {
                                        // sharedMaterials returns a copy of the array, so the
                                        // array is assigned back after the swap. The cached array
                                        // also gets the copy, so later calls change the copy. If
                                        // the original is no longer on the renderer, the copy is
                                        // destroyed.
                                        Material[] rendererMats = renderer.sharedMaterials;
                                        int matIndex = System.Array.IndexOf(rendererMats, material);
                                        if (matIndex >= 0)
                                        {
                                            rendererMats[matIndex] = matTemp;
                                            renderer.sharedMaterials = rendererMats;
                                            materials[j] = matTemp;
                                        }
                                        else
                                        {
                                            Object.Destroy(matTemp);
                                        }
                                    }
                                    catch (System.IndexOutOfRangeException exp)
                                    {
                                        Debug.LogError("IndexOutOfRangeException3 " + exp.Message);
                                    }
                                }
                            }
                            else if (material.renderQueue != renderQueue)
                            {
                                material.renderQueue = renderQueue;
                            }    
                        }
                    }
                }
            }
        }
        if (renderers != null)
        {
            if (renderers.Length != 0)
            {
                ret = renderers.Length;
            }
            
        }
        return ret;
    }

    void OnDestroy()
    {
        effectGameObject = null;
        // Removes the static registrations so that the depth checks of other effects no longer see
        // this one.
        UIEFFectData.list.Remove(this);
        UIEFFectData.effectMatDic.Remove(this);

        if (panel != null)
        {
            panel.RemoveUIEffect(this);
            RemoveFromPanel();
        }
        UIEffectParticlesSize comp = this.gameObject.GetComponent<UIEffectParticlesSize>();
        if (comp != null)
            Component.Destroy(comp);
    }

    public void ReStart()
    {
        if (panel == null)
        {
            panel = GetComponentInParent<UIPanel>();
        }
        panel.AddUIEffect(this);
        if (panel.FastHide) {
            panel.HideUIEffect();
        }

        SearchParentWidgetInFront();
    }
}
