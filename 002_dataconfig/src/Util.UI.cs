using UnityEngine;

/// <summary>
/// Framework helpers the UI uses: values kept on the device across runs.
/// </summary>
public static partial class Util
{
    /// <summary>The int stored on the device under key (0 when none).</summary>
    public static int GetInt(string key)
    {
        return PlayerPrefs.GetInt(key);
    }

    /// <summary>Stores value on the device under key.</summary>
    public static void SetInt(string key, int value)
    {
        PlayerPrefs.SetInt(key, value);
    }
}
