/*
 * Keeps a static set of NGUI widgets registered from anywhere. Two frames after creation, and
 * again two frames after each "MSG_HUB_WIDGET_ACTIVE_REFRESH" message, it collects the distinct
 * draw calls that have a renderer and material. It calls RefreshFor3DHUD on each of them and
 * passes their renderers to the post-process layer's RefreshHUDBuffer. Nothing runs while that
 * layer is null.
 */
using System.Collections.Generic;
using Framework;
using UnityEngine;

public class HUDHelper : MonoBehaviour
{ 
    /// <summary>
    /// These static sets are shared by every instance, so each live instance refreshes the same
    /// widgets.
    /// </summary>
    static HashSet<UIWidget> widgets = new HashSet<UIWidget>();
    static HashSet<Renderer> renderers = new HashSet<Renderer>();
    static HashSet<UIDrawCall> dcSet = new HashSet<UIDrawCall>();

    int frame;

    void Awake()
    {
        Messenger.AddListener<bool>("MSG_HUB_WIDGET_ACTIVE_REFRESH", OnHudWidgetActiveRefresh);
    }

    void OnDestroy()
    {
        Messenger.RemoveListener<bool>("MSG_HUB_WIDGET_ACTIVE_REFRESH", OnHudWidgetActiveRefresh);
    }

    public static void AddWidgets(UIWidget[] _widgets)
    {
        foreach (var item in _widgets)
        {
            if (!widgets.Contains(item))
            {
                widgets.Add(item);
            }
        }
    }

    public static void RemoveWidgets(UIWidget[] _widgets)
    {
        foreach (var item in _widgets)
        {
            widgets.Remove(item);
        }
    }

    void Refresh3DHUD()
    {
        if (ThirdPersonCameraHall.postProcessLayer != null)
        {
            renderers.Clear();
            dcSet.Clear();

            foreach (var item in widgets)
            {
                if (item.drawCall != null
                    && item.drawCall.Renderer != null
                    && item.drawCall.Renderer.sharedMaterial != null)
                {
                    // Several widgets can share one draw call, so each draw call is refreshed and
                    // collected only once.
                    if (!dcSet.Contains(item.drawCall))
                    {
                        dcSet.Add(item.drawCall);
                        renderers.Add(item.drawCall.Renderer);

                        item.drawCall.RefreshFor3DHUD();
                    }
                }
            }

            ThirdPersonCameraHall.postProcessLayer.RefreshHUDBuffer(renderers);
        }
    }

    void OnHudWidgetActiveRefresh(bool isActive)
    {
        // Restarts the frame countdown. The isActive flag is not used.
        frame = 0;
    }

    void Update()
    {
        // frame counts up to 3 and then stops. The refresh runs once, on the Update where frame
        // reaches 2.
        if (frame <= 2)
        {
            frame++;
            if (frame == 2)
            {
                Refresh3DHUD();
            }
        }
    }
}
