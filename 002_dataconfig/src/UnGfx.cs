using System;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Engine helpers shared by the game: finding nodes and objects, attaching, loading, the screen
/// resolution, paths and versions, and a few constants.
/// </summary>
public static class UnGfx
{
    /// <summary>The text of an empty line in a label or console.</summary>
    public const string Space = " ";

    public static string loadedLevelName
    {
        get { return SceneManager.GetActiveScene().name; }
    }

    public static int loadedLevel
    {
        get { return SceneManager.GetActiveScene().buildIndex; }
    }

    public static string unityVersion
    {
        get { return Application.unityVersion; }
    }

    public static string dataPath
    {
        get { return Application.dataPath; }
    }

    public static string temporaryCachePath
    {
        get { return Application.temporaryCachePath; }
    }

    public static string persistentDataPath
    {
        get { return Application.persistentDataPath; }
    }

    /// <summary>The node of this name under root's transform (root included); null if none.</summary>
    public static Transform FindNode(GameObject root, string name)
    {
        return root == null ? null : FindNode(root.transform, name);
    }

    /// <summary>The node of this name under root (root included), searched depth first; null if none.</summary>
    public static Transform FindNode(Transform root, string name)
    {
        if (root == null)
        {
            return null;
        }
        if (root.name == name)
        {
            return root;
        }
        for (int i = 0; i < root.childCount; i++)
        {
            Transform found = FindNode(root.GetChild(i), name);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    /// <summary>The object at this path ("/Scene/light/sun light") or of this name.</summary>
    public static GameObject FindGameObject(string path)
    {
        return GameObject.Find(path);
    }

    /// <summary>The component of type T on go, added if it has none.</summary>
    public static T GetSafeComponent<T>(GameObject go) where T : Component
    {
        T component = go.GetComponent<T>();
        if (component == null)
        {
            component = go.AddComponent<T>();
        }
        return component;
    }

    /// <summary>The first component of type T on go or on one of its parents; null if none.</summary>
    public static T GetFirstComponentUpward<T>(GameObject go) where T : Component
    {
        Transform t = go != null ? go.transform : null;
        while (t != null)
        {
            T component = t.GetComponent<T>();
            if (component != null)
            {
                return component;
            }
            t = t.parent;
        }
        return null;
    }

    /// <summary>Puts child under parent with an identity local transform.</summary>
    public static void Attach(Transform parent, Transform child)
    {
        child.parent = parent;
        child.localPosition = Vector3.zero;
        child.localRotation = Quaternion.identity;
        child.localScale = Vector3.one;
    }

    public static T Load<T>(string path) where T : UnityEngine.Object
    {
        return Resources.Load<T>(path);
    }

    /// <summary>Renders at this height, the width following the screen's aspect ratio.</summary>
    public static void SetResolution(int height, bool fullScreen)
    {
        if (height <= 0 || Screen.height <= 0)
        {
            return;
        }
        int width = (int)((long)height * Screen.width / Screen.height);
        Screen.SetResolution(width, height, fullScreen);
    }

    /// <summary>The pixel format of a 2D texture; other textures count as RGBA32.</summary>
    public static TextureFormat GetTextureFormat(Texture texture)
    {
        Texture2D texture2D = texture as Texture2D;
        return texture2D != null ? texture2D.format : TextureFormat.RGBA32;
    }

    /// <summary>The bytes the texture's pixels take: width times height times bytes per pixel.</summary>
    public static float GetTextureSizeBytes(Texture texture)
    {
        int bytesPerPixel;
        switch (GetTextureFormat(texture))
        {
            case TextureFormat.Alpha8:
                bytesPerPixel = 1;
                break;
            case TextureFormat.RGB24:
                bytesPerPixel = 3;
                break;
            default:
                bytesPerPixel = 4;
                break;
        }
        return (float)texture.width * texture.height * bytesPerPixel;
    }

    public static int NextPowerOfTwo(int value)
    {
        return Mathf.NextPowerOfTwo(value);
    }

    /// <summary>Seconds since 1970-01-01 UTC.</summary>
    public static long GenerateTimeStamp(DateTime time)
    {
        return (long)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
    }
}
