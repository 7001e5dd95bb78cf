using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

/// <summary>
/// Measures how long the loading stages take. A stage is written twice, at its begin and at its
/// end (by tag, or by scene and eTimeCost key); the end adds one line with the time it took.
/// Record(true) also prints each line; WriteLogToFile saves the lines of the run.
/// </summary>
public class TimeCostLog
{
    private static TimeCostLog s_Instance;

    public static TimeCostLog Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new TimeCostLog();
            }
            return s_Instance;
        }
    }

    private bool m_Record;
    private readonly Dictionary<string, float> m_Begins = new Dictionary<string, float>();
    private readonly List<string> m_Lines = new List<string>();

    public void Record(bool record)
    {
        m_Record = record;
    }

    /// <summary>A stage by tag: the first write begins it, the next ends it.</summary>
    public void WriteLog(string tag)
    {
        if (m_Begins.ContainsKey(tag))
        {
            End(tag);
        }
        else
        {
            m_Begins[tag] = Time.realtimeSinceStartup;
        }
    }

    public void WriteLog(uint sceneId, eTimeCost key)
    {
        WriteLog(sceneId, key, true);
    }

    public void WriteLog(uint sceneId, eTimeCost key, bool begin)
    {
        Mark("scene " + sceneId + " " + key, begin);
    }

    public void WiriteLog(eTimeCost key)
    {
        WiriteLog(key, true);
    }

    public void WiriteLog(eTimeCost key, bool begin)
    {
        Mark(key.ToString(), begin);
    }

    public void WriteLogToFile()
    {
        StringBuilder sb = new StringBuilder();
        foreach (string line in m_Lines)
        {
            sb.AppendLine(line);
        }
        File.WriteAllText(Path.Combine(Application.persistentDataPath, "TimeCostLog.txt"), sb.ToString());
    }

    private void Mark(string name, bool begin)
    {
        if (begin)
        {
            m_Begins[name] = Time.realtimeSinceStartup;
        }
        else if (m_Begins.ContainsKey(name))
        {
            End(name);
        }
    }

    private void End(string name)
    {
        float cost = Time.realtimeSinceStartup - m_Begins[name];
        m_Begins.Remove(name);
        string line = name + " cost " + cost.ToString("F3") + "s";
        m_Lines.Add(line);
        if (m_Record)
        {
            Debug.Log("[TimeCost] " + line);
        }
    }
}
