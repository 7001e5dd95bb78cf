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

    private System.Action<int> m_FpsUpdate;
    private int m_Frames;
    private float m_SinceTime = -1f;

    /// <summary>fpsUpdate is told the frames counted over each second.</summary>
    public void SetFpsUpdateCallback(System.Action<int> fpsUpdate)
    {
        m_FpsUpdate += fpsUpdate;
    }

    public void RemoveCallback(System.Action<int> fpsUpdate)
    {
        m_FpsUpdate -= fpsUpdate;
    }

    /// <summary>Counts a frame; once a second has passed, reports the frames per second.</summary>
    public void CountFrame()
    {
        float now = Time.realtimeSinceStartup;
        if (m_SinceTime < 0f)
        {
            m_SinceTime = now;
        }
        m_Frames++;
        if (now - m_SinceTime >= 1f)
        {
            int fps = Mathf.RoundToInt(m_Frames / (now - m_SinceTime));
            m_Frames = 0;
            m_SinceTime = now;
            if (m_FpsUpdate != null)
            {
                m_FpsUpdate(fps);
            }
        }
    }
}
