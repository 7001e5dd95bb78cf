// Stand-in for NGUI's UIPanel: holds widgets, their depth order and the clipping rectangle
// (base region, offset, softness). The scroll view moves the panel and shifts clipOffset the
// other way; IsVisible tests a widget against the clipped area in world space.
using System.Collections.Generic;
using UnityEngine;

public class UIPanel : UIRect
{
    public delegate void OnGeometryUpdated();
    public delegate void OnClippingMoved(UIPanel panel);

    public static List<UIPanel> list = new List<UIPanel>();

    public OnGeometryUpdated onGeometryUpdated;
    public OnClippingMoved onClipMove;

    float mAlpha = 1f;
    int mDepth;
    Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
    Vector2 mClipOffset = Vector2.zero;

    public bool widgetsAreStatic;
    public int sortingOrder;
    public int startingRenderQueue = 3000;
    public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
    public Vector2 clipSoftness = new Vector2(4f, 4f);

    public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }

    public int depth { get { return mDepth; } set { mDepth = value; } }

    public bool hasClipping { get { return clipping == UIDrawCall.Clipping.SoftClip || clipping == UIDrawCall.Clipping.TextureMask; } }

    public Vector4 baseClipRegion { get { return mClipRange; } set { mClipRange = value; } }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set { if (mClipOffset != value) { mClipOffset = value; if (onClipMove != null) onClipMove(this); } }
    }

    /// <summary>The clipping rectangle in the panel's space: centre x, y and size.</summary>
    public Vector4 finalClipRegion
    {
        get
        {
            if (clipping == UIDrawCall.Clipping.None)
                return new Vector4(0f, 0f, Screen.width, Screen.height);
            return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w);
        }
    }

    public float width { get { return finalClipRegion.z; } }
    public float height { get { return finalClipRegion.w; } }

    public Vector2 GetViewSize() { Vector4 r = finalClipRegion; return new Vector2(r.z, r.w); }

    /// <summary>Corners of the clipped area in world space: bottom-left, top-left, top-right, bottom-right.</summary>
    public Vector3[] worldCorners
    {
        get
        {
            Vector4 r = finalClipRegion;
            float x0 = r.x - r.z * 0.5f, y0 = r.y - r.w * 0.5f, x1 = x0 + r.z, y1 = y0 + r.w;
            Transform t = cachedTransform;
            return new Vector3[] { t.TransformPoint(x0, y0, 0f), t.TransformPoint(x0, y1, 0f), t.TransformPoint(x1, y1, 0f), t.TransformPoint(x1, y0, 0f) };
        }
    }

    public bool IsVisible(UIWidget w)
    {
        if (!hasClipping) return true;
        Vector3[] c = worldCorners;
        Vector3[] wc = w.worldCorners;
        float minX = Mathf.Min(wc[0].x, wc[2].x), maxX = Mathf.Max(wc[0].x, wc[2].x);
        float minY = Mathf.Min(wc[0].y, wc[2].y), maxY = Mathf.Max(wc[0].y, wc[2].y);
        return maxX > c[0].x && minX < c[2].x && maxY > c[0].y && minY < c[2].y;
    }

    public bool IsVisible(Vector3 worldPos)
    {
        if (!hasClipping) return true;
        Vector3[] c = worldCorners;
        return worldPos.x >= c[0].x && worldPos.x <= c[2].x && worldPos.y >= c[0].y && worldPos.y <= c[2].y;
    }

    public void Refresh() { if (onGeometryUpdated != null) onGeometryUpdated(); if (onGeometryUpdatedFinished != null) onGeometryUpdatedFinished(); }
    /// <summary>Called after the panel's geometry update is done.</summary>
    public OnGeometryUpdated onGeometryUpdatedFinished;
    /// <summary>Set while the panel is quickly hidden; its 3D effects are hidden with it.</summary>
    public bool FastHide;
    readonly List<UIWidget> mUIEffects = new List<UIWidget>();
    /// <summary>The 3D effects (UIEffect widgets) drawn within this panel.</summary>
    public List<UIWidget> uiEffects { get { return mUIEffects; } }
    public void AddUIEffect(UIWidget effect) { if (effect != null && !mUIEffects.Contains(effect)) mUIEffects.Add(effect); }
    public void RemoveUIEffect(UIWidget effect) { mUIEffects.Remove(effect); }
    /// <summary>Stops drawing the renderers of every effect in the panel.</summary>
    public void HideUIEffect()
    {
        for (int i = 0; i < mUIEffects.Count; i++)
        {
            if (mUIEffects[i] == null) continue;
            Renderer[] renderers = mUIEffects[i].GetComponentsInChildren<Renderer>(true);
            for (int j = 0; j < renderers.Length; j++) renderers[j].enabled = false;
        }
    }
    public void SetDirty() { }
    public void RebuildAllDrawCalls() { }

    /// <summary>The nearest panel at or above the transform.</summary>
    public static UIPanel Find(Transform trans)
    {
        for (Transform t = trans; t != null; t = t.parent)
        {
            UIPanel p = t.GetComponent<UIPanel>();
            if (p != null) return p;
        }
        return null;
    }

    protected virtual void OnEnable() { if (!list.Contains(this)) list.Add(this); }
    protected virtual void OnDisable() { list.Remove(this); }
}
