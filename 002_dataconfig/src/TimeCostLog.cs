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
}
