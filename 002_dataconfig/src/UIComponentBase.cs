using UnityEngine;

/// <summary>
/// Base of the UI components that own a whole window (loading screen, tips, debug panel).
/// </summary>
public class UIComponentBase : MonoBehaviour
{
    /// <summary>
    /// Lifts this window's panels above every other panel, keeping their order among themselves.
    /// </summary>
    protected void AlwaysToTop()
    {
        UIPanel[] own = GetComponentsInChildren<UIPanel>(true);
        int top = 0;
        for (int i = 0; i < UIPanel.list.Count; i++)
        {
            UIPanel p = UIPanel.list[i];
            if (p != null && System.Array.IndexOf(own, p) < 0 && p.depth > top) top = p.depth;
        }
        int lowest = int.MaxValue;
        for (int i = 0; i < own.Length; i++)
        {
            if (own[i].depth < lowest) lowest = own[i].depth;
        }
        for (int i = 0; i < own.Length; i++)
        {
            own[i].depth = own[i].depth - lowest + top + 1;
        }
    }
}
