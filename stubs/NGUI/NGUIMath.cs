// Stand-in for NGUI's NGUIMath: the bounds of the widgets under a transform, in its local space.
using UnityEngine;

public static class NGUIMath
{
    /// <summary>
    /// Bounds of every enabled widget under trans (trans included), relative to trans; widgets of
    /// inactive objects count only when considerInactive. No widget gives empty bounds at zero.
    /// </summary>
    public static Bounds CalculateRelativeWidgetBounds(Transform trans, bool considerInactive)
    {
        if (trans == null) return new Bounds(Vector3.zero, Vector3.zero);
        UIWidget[] widgets = trans.GetComponentsInChildren<UIWidget>(considerInactive);
        bool any = false;
        Bounds b = new Bounds(Vector3.zero, Vector3.zero);
        for (int i = 0; i < widgets.Length; i++)
        {
            UIWidget w = widgets[i];
            if (!w.enabled) continue;
            if (!considerInactive && !w.gameObject.activeInHierarchy) continue;
            Vector3[] corners = w.worldCorners;
            for (int j = 0; j < 4; j++)
            {
                Vector3 p = trans.InverseTransformPoint(corners[j]);
                if (!any) { b = new Bounds(p, Vector3.zero); any = true; }
                else b.Encapsulate(p);
            }
        }
        return b;
    }
}
