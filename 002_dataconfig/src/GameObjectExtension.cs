using UnityEngine;

/// <summary>
/// GameObject helpers the UI panels use to reach their parts by name.
/// </summary>
public static class GameObjectExtension
{
    /// <summary>The T on the first object named name at or below go (inactive ones included), or null.</summary>
    public static T GetComponentInChildren<T>(this GameObject go, string name) where T : Component
    {
        if (go == null) return null;
        Transform found = FindDeep(go.transform, name);
        return found != null ? found.GetComponent<T>() : null;
    }

    static Transform FindDeep(Transform t, string name)
    {
        if (t.name == name) return t;
        for (int i = 0; i < t.childCount; i++)
        {
            Transform found = FindDeep(t.GetChild(i), name);
            if (found != null) return found;
        }
        return null;
    }
}
