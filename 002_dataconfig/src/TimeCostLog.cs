using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Times stretches of loading work: the first WriteLog of a type starts its clock, the next one
/// stops it and logs the seconds it took.
/// </summary>
public class TimeCostLog : MonoBehaviour
{
    private static TimeCostLog s_instance;
    private readonly Dictionary<TimeCostType, float> m_started = new Dictionary<TimeCostType, float>();

    public static TimeCostLog Instance
    {
        get
        {
            if (s_instance == null)
            {
                GameObject go = new GameObject("TimeCostLog");
                DontDestroyOnLoad(go);
                s_instance = go.AddComponent<TimeCostLog>();
            }
            return s_instance;
        }
    }

    public void WriteLog(TimeCostType type)
    {
        float start;
        if (m_started.TryGetValue(type, out start))
        {
            m_started.Remove(type);
            Debug.Log("TimeCost " + type + ": " + (Time.realtimeSinceStartup - start) + "s");
        }
        else
        {
            m_started[type] = Time.realtimeSinceStartup;
        }
    }
    private readonly Dictionary<ulong, float> m_costStarted = new Dictionary<ulong, float>();

    /// <summary>start = true starts the clock of this kind; false stops it and logs the seconds.</summary>
    public void WiriteLog(eTimeCost type, bool start = true)
    {
        WriteLog(0, type, start);
    }

    /// <summary>As WiriteLog, timed separately for each id (e.g. a scene id).</summary>
    public void WriteLog(uint id, eTimeCost type, bool start = true)
    {
        ulong key = ((ulong)id << 32) | (uint)type;
        if (start)
        {
            m_costStarted[key] = Time.realtimeSinceStartup;
            return;
        }
        float begin;
        if (m_costStarted.TryGetValue(key, out begin))
        {
            m_costStarted.Remove(key);
            Debug.Log("TimeCost " + type + " " + id + ": " + (Time.realtimeSinceStartup - begin) + "s");
        }
    }

    private bool m_recording;
    private readonly List<string> m_records = new List<string>();

    /// <summary>true starts keeping the lines WriteLog(string) is given; false stops (what is kept stays).</summary>
    public void Record(bool record)
    {
        m_recording = record;
    }

    /// <summary>A free line stamped with the seconds since start, kept while recording.</summary>
    public void WriteLog(string msg)
    {
        string line = Time.realtimeSinceStartup + "s " + msg;
        Debug.Log("TimeCost " + line);
        if (m_recording) m_records.Add(line);
    }

    /// <summary>Writes the kept lines to TimeCost.log under the persistent data path and clears them.</summary>
    public void WriteLogToFile()
    {
        System.IO.File.AppendAllLines(System.IO.Path.Combine(Application.persistentDataPath, "TimeCost.log"), m_records);
        m_records.Clear();
    }
}
