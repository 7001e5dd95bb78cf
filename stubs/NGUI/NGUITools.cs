// Stand-in for NGUI's NGUITools: helpers to add children and components, find components in
// parents, activate and destroy objects.
using UnityEngine;

public static class NGUITools
{
    public static GameObject AddChild(GameObject parent) { return AddChild(parent, true); }

    public static GameObject AddChild(GameObject parent, bool undo)
    {
        // undo is ignored. NGUI registers the new object with the editor's undo when undo is set.
        return Attach(new GameObject(), parent);
    }

    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        return Attach(Object.Instantiate(prefab), parent);
    }

    /// <summary>Puts go under parent at its origin, unrotated and unscaled, on the parent's layer.</summary>
    static GameObject Attach(GameObject go, GameObject parent)
    {
        if (go != null && parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    public static T AddChild<T>(GameObject parent) where T : Component
    {
        GameObject go = AddChild(parent);
        go.name = typeof(T).Name;
        return go.AddComponent<T>();
    }

    public static T AddMissingComponent<T>(this GameObject go) where T : Component
    {
        T comp = go.GetComponent<T>();
        if (comp == null) comp = go.AddComponent<T>();
        return comp;
    }

    public static T FindInParents<T>(GameObject go) where T : Component
    {
        return go == null ? null : FindInParents<T>(go.transform);
    }

    public static T FindInParents<T>(Transform trans) where T : Component
    {
        for (Transform t = trans; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null) return comp;
        }
        return null;
    }

    /// <summary>Widgets below go look up their panel again (after a reparent).</summary>
    public static void MarkParentAsChanged(GameObject go)
    {
        if (go == null) return;
        foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>(true)) w.panel = null;
    }

    public static void SetActive(GameObject go, bool state) { if (go != null) go.SetActive(state); }
    public static void SetActive(GameObject go, bool state, bool compatibilityMode) { SetActive(go, state); }

    public static void Destroy(Object obj)
    {
        if (obj == null) return;
        GameObject go = obj as GameObject;
        if (go != null) go.transform.parent = null;
        // This always uses Object.Destroy, even outside play mode, where NGUI uses
        // DestroyImmediate.
        Object.Destroy(obj);
    }
}
