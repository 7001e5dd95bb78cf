using UnityEngine;

/// <summary>
/// Util's piece for the cameras: showing and hiding one layer on the main camera.
/// </summary>
public static partial class Util
{
    /// <summary>Lets the main camera draw the given layer again.</summary>
    public static void MakeLayerVisible(int layer)
    {
        Camera camera = Camera.main;
        if (camera == null || layer < 0) return;
        camera.cullingMask |= 1 << layer;
    }

    /// <summary>Stops the main camera drawing the given layer.</summary>
    public static void MakeLayerUnVisible(int layer)
    {
        Camera camera = Camera.main;
        if (camera == null || layer < 0) return;
        camera.cullingMask &= ~(1 << layer);
    }
}
