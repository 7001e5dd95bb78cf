/*
 * Generic base that gives each MonoBehaviour type T one shared instance. The instance getter finds
 * an existing scene component of T. If none exists, it creates a GameObject named "(singleton) "
 * plus the type name and adds T to it. A lock serialises the lookup.
 */
using UnityEngine;

/// <summary>
/// 优化过的单件模式基类
/// </summary>
public class Singleton<T>: MonoBehaviour where T : MonoBehaviour
{
    private static T _instance;
    private static object _lock = new object();

    public static T Instance
    {
        get
        {
            lock (_lock)
            {
                // Unity's overloaded equality makes a destroyed component compare equal to null,
                // which triggers a fresh lookup.
                if (_instance == null)
                {
                    _instance = (T)FindObjectOfType(typeof(T));
                    UnityEngine.Object[] instances = FindObjectsOfType(typeof(T));
                    // When more than one component of T exists, the first one found is returned
                    // and nothing is created.
                    if (instances.Length > 1)
                    {
                        return _instance;
                    }
                    if (_instance == null)
                    {
                        GameObject singleton = new GameObject();
                        _instance = singleton.AddComponent<T>();
                        singleton.name = "(singleton) " + typeof(T).ToString();
                    }
                }
                return _instance;
            }
        }
    }

    private static bool applicationIsQuitting = false;

    /// <summary>
    /// The flag is static per closed type T, so destroying any one instance sets it for all of
    /// them, and nothing resets it.
    /// </summary>
    public void OnDestroy()
    {
        applicationIsQuitting = true;
    }

    public static bool IsDestroy()
    {
        return applicationIsQuitting;
    }
}
