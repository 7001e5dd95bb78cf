/*
 * Draws a platform label and a frames-per-second figure with Unity's immediate-mode GUI while the
 * static enable flag is on, and exposes a build-type flags enum whose Current property always
 * returns Development.
 */
using UnityEngine;
using System;

public class BaseLoggerInfo : MonoBehaviour {

    public float updateInterval = 0.5f;//update FPS interval  
    /// <summary>
    /// Static, so SetBaseLoggerInfoToggle switches the display for every instance at once.
    /// </summary>
    public static bool enable = false;// Whether display  
    private float m_lastInterval; // Last interval end time  
    private int m_frames = 0; // Frames over current interval  
    private float m_fps; // Current FPS  
    private string m_platformInfo = "Run Platform: " + "EDITOR";

    // Use this for initialization  
    void Start()
    {
        m_lastInterval = Time.realtimeSinceStartup;
        m_frames = 0;
    }

    void DisplayPlatform()
    {
        m_platformInfo = "WIN";
        GUILayout.Label("Run Platform: " + m_platformInfo);
    }

    string GetBuildConfiguration()
    {
        var current = BuildConfiguration.Current;
        var configString = current.ToString();
        // Keeps the first character and puts a space before each later capital letter:
        // "FinalRelease" becomes "Final Release", while "Development" is unchanged.
        configString = configString[0] + System.Text.RegularExpressions.Regex.Replace(configString.Substring(1), "[A-Z]", " $0");
        return configString;
    }

    void DisplayFPS()
    {
        ++m_frames;
        float timeNow = Time.realtimeSinceStartup;
        // m_frames counts DisplayFPS calls, which come from OnGUI and can happen more than once
        // per rendered frame. Once more than updateInterval seconds have passed, the rate is
        // computed; for example, 40 calls over 0.52 s gives 76.92.
        if (timeNow > m_lastInterval + updateInterval)
        {
            m_fps = m_frames / (timeNow - m_lastInterval);
            m_frames = 0;
            m_lastInterval = timeNow;
        }
        GUILayout.Label(string.Format("FPS: {0}FPS", m_fps.ToString("f2")));
    }

    public static void SetBaseLoggerInfoToggle(bool toggle)
    {
        enable = toggle;
    }

    void OnGUI()
    {
        if (enable)
        {
            DisplayPlatform();
            DisplayFPS();
        }
    }
}
public class BuildConfiguration
{
    [Flags]
    public enum Build
    {
        Development = 1,
        FinalRelease = (Development << 1),
        Distribution = (FinalRelease << 1),
        Review = (Distribution << 1)
    }

    public static Build Current
    {
        get
        {
            return Build.Development;
        }

    }
}
