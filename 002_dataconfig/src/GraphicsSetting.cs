using System;

/// <summary>
/// Graphics options the fog and shadow code read: the far-clip gate that scales view and shadow
/// distances, and the event raised when the far clip plane or shadow distance changes.
/// </summary>
public class GraphicsSetting
{
    private static GraphicsSetting s_Instance;

    public static GraphicsSetting instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new GraphicsSetting();
            }
            return s_Instance;
        }
    }

    /// <summary>Scale applied to far-clip and shadow distances; 1 keeps them as given.</summary>
    public float farclipPlaneGate = 1f;

    public Action FarClipPlaneChange;
}
