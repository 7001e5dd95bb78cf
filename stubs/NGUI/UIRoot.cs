// Stand-in for NGUI's UIRoot: the top of a UI hierarchy; it scales the UI so that the screen is
// manualHeight units tall.
using System.Collections.Generic;
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    public enum Scaling { Flexible, Constrained, ConstrainedOnMobiles }

    public static List<UIRoot> list = new List<UIRoot>();

    public Scaling scalingStyle = Scaling.Constrained;
    public int manualWidth = 1280;
    public int manualHeight = 720;
    public int minimumHeight = 320;
    public int maximumHeight = 1536;
    public bool fitWidth;
    public bool fitHeight = true;

    /// <summary>The height of the screen in UI units.</summary>
    public int activeHeight
    {
        get
        {
            if (scalingStyle == Scaling.Flexible) return Mathf.Clamp(Screen.height, minimumHeight, maximumHeight);
            if (fitWidth && !fitHeight && Screen.width > 0) return Mathf.RoundToInt(manualWidth * (float)Screen.height / Screen.width);
            return manualHeight;
        }
    }

    public float pixelSizeAdjustment { get { return Screen.height > 0 ? (float)activeHeight / Screen.height : 1f; } }

    protected virtual void Awake() { if (!list.Contains(this)) list.Add(this); }
    protected virtual void OnDestroy() { list.Remove(this); }

    /// <summary>Scales the root so that one unit is one pixel of the virtual screen.</summary>
    public void UpdateScale()
    {
        int h = activeHeight;
        if (h > 0)
        {
            float size = 2f / h;
            transform.localScale = new Vector3(size, size, size);
        }
    }

    void Start() { UpdateScale(); }
}
