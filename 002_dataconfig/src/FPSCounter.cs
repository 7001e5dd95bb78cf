using UnityEngine;

/// <summary>
/// The on-screen frame counter. Its colour shows the recorder's state (red while recording,
/// green while playing back, white otherwise).
/// </summary>
public class FPSCounter
{
    private static FPSCounter s_Instance;

    public static FPSCounter Instance
    {
        get
        {
            if (s_Instance == null)
                s_Instance = new FPSCounter();
            return s_Instance;
        }
    }

    public Color TextColor = Color.white;

    public void SetColor(Color color)
    {
        TextColor = color;
    }
}
