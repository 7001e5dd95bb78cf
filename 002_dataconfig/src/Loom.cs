using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

/// <summary>
/// Runs work on a background thread and hands results back to the main thread: actions queued
/// with QueueOnMainThread run in the Loom object's next Update. The object is made, on the main
/// thread, by the first RunAsync.
/// </summary>
public class Loom : MonoBehaviour
{
    private static Loom s_Current;
    private static readonly List<Action> s_Queued = new List<Action>();
    private readonly List<Action> m_Running = new List<Action>();

    /// <summary>Makes the Loom object if there is none (call on the main thread).</summary>
    public static void Initialize()
    {
        if (s_Current != null) return;
        GameObject go = new GameObject("Loom");
        DontDestroyOnLoad(go);
        s_Current = go.AddComponent<Loom>();
    }

    /// <summary>Runs action on a background thread.</summary>
    public static Thread RunAsync(Action action)
    {
        Initialize();
        Thread thread = new Thread(() => action());
        thread.IsBackground = true;
        thread.Start();
        return thread;
    }

    /// <summary>Runs action on the main thread in the next frame.</summary>
    public static void QueueOnMainThread(Action action)
    {
        lock (s_Queued)
        {
            s_Queued.Add(action);
        }
    }

    void Update()
    {
        lock (s_Queued)
        {
            m_Running.AddRange(s_Queued);
            s_Queued.Clear();
        }
        // Each action runs once: one that throws is logged and the ones after it still run.
        foreach (Action action in m_Running)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
        m_Running.Clear();
    }

    void OnDestroy()
    {
        if (s_Current == this) s_Current = null;
    }
}
