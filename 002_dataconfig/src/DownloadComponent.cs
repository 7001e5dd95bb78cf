/*
 * Spreads download tasks over the agents in turn and tags each task with a serial id from 1
 * upward. Every broadcast event carries that id, so listeners can match it to what AddDownloadTask
 * returned. Agents must be created before any task is added. Each Update ticks one agent and adds
 * the bytes the agents report to a one-second speed window.
 */
using System.Collections.Generic;
using Kernel.DownloadManage;
using UnityEngine;

/// <summary>
/// The download manager: hands the added tasks to its agents (ThreadDownloadAgent, each with its
/// own DownloadHelper), drives them every frame once started and while not paused, and broadcasts
/// each task's start, progress, success and failure through Messenger as DownloadEventArgs.
/// </summary>
public class DownloadComponent : MonoBehaviour
{
    public const string MsgStart = "MSG_ON_DOWNLOAD_START";
    public const string MsgUpdate = "MSG_ON_DOWNLOAD_UPDATE";
    public const string MsgSuccess = "MSG_ON_DOWNLOAD_SUCCESS";
    public const string MsgFailure = "MSG_ON_DOWNLOAD_FAILURE";

    private readonly List<ThreadDownloadAgent> m_Agents = new List<ThreadDownloadAgent>();

    /// <summary>
    /// Keyed by the task object; each agent callback looks its task up here to find the serial id.
    /// </summary>
    private readonly Dictionary<DownloadTask, int> m_SerialIds = new Dictionary<DownloadTask, int>();

    private int m_Serial;

    private int m_NextAgent;

    /// <summary>
    /// Time and bytes summed since the last speed sample; both reset each time CurrentSpeed is set.
    /// </summary>
    private float m_SpeedTime;

    private long m_SpeedBytes;

    /// <summary>A new component waits paused until StartDownload (its owner starts it once it listens).</summary>
    public bool Paused { get; private set; } = true;

    /// <summary>Bytes per second over the last second.</summary>
    public double CurrentSpeed { get; private set; }

    public void CreateDownloadAgent(int agentCount)
    {
        for (int i = 0; i < agentCount; i++)
        {
            // Names are numbered by the agent count, so repeated calls go on from the last number
            // instead of starting again at 0.
            GameObject helperObj = new GameObject("DownloadHelper" + m_Agents.Count);
            helperObj.transform.parent = transform;
            ThreadDownloadAgent agent = new ThreadDownloadAgent();
            agent.Initialize(helperObj.AddComponent<DownloadHelper>());
            agent.DownloadAgentStart = OnAgentStart;
            agent.DownloadAgentUpdate = OnAgentUpdate;
            agent.DownloadAgentSuccess = OnAgentSuccess;
            agent.DownloadAgentFailure = OnAgentFailure;
            // New agents take the component's current pause state, so agents created before
            // StartDownload stay paused.
            agent.Paused = Paused;
            m_Agents.Add(agent);
        }
    }

    public int AddDownloadTask(string downloadUrl, string downloadPath, string md5, long fileLength)
    {
        DownloadTask task = new DownloadTask(downloadUrl, downloadPath, (int)fileLength, md5, null);
        int serialId = ++m_Serial;
        m_SerialIds[task] = serialId;
        // Tasks go to the agents in turn: with 3 agents, tasks 1 to 4 land on agents 0, 1, 2, 0.
        m_Agents[m_NextAgent % m_Agents.Count].AddTask(task);
        m_NextAgent++;
        return serialId;
    }

    public void StartDownload()
    {
        Paused = false;
        foreach (ThreadDownloadAgent agent in m_Agents)
        {
            agent.Paused = false;
        }
    }

    public void PauseDownload()
    {
        Paused = true;
        foreach (ThreadDownloadAgent agent in m_Agents)
        {
            agent.Paused = true;
        }
    }

    public void ShutdownDownload()
    {
        foreach (ThreadDownloadAgent agent in m_Agents)
        {
            agent.Dispose();
        }
        m_Agents.Clear();
        m_SerialIds.Clear();
    }

    private void Update()
    {
        if (Paused)
        {
            return;
        }
        // One agent works at a time: the first that holds tasks, until its queue is empty.
        for (int i = 0; i < m_Agents.Count; i++)
        {
            if (m_Agents[i].GetTaskQueueCount() > 0)
            {
                m_Agents[i].Update(Time.unscaledDeltaTime);
                break;
            }
        }
        // The speed window only advances while not paused; 300000 bytes over 1.02 s gives about
        // 294118 bytes per second.
        m_SpeedTime += Time.unscaledDeltaTime;
        if (m_SpeedTime >= 1f)
        {
            CurrentSpeed = m_SpeedBytes / m_SpeedTime;
            m_SpeedTime = 0f;
            m_SpeedBytes = 0;
        }
    }

    private void OnDestroy()
    {
        ShutdownDownload();
    }

    private DownloadEventArgs Args(DownloadAgentBase agent)
    {
        DownloadTask task = agent.CurTask;
        // Start and success events report progress 0; only update events carry the agent's
        // progress.
        return DownloadEventArgs.Create(m_SerialIds[task], task.DownloadUrl, task.DownloadPath, agent.SavedLength, 0f);
    }

    private void OnAgentStart(DownloadAgentBase agent)
    {
        Messenger.Broadcast(MsgStart, Args(agent));
    }

    private void OnAgentUpdate(DownloadAgentBase agent, int length, float progress)
    {
        m_SpeedBytes += length;
        DownloadTask task = agent.CurTask;
        Messenger.Broadcast(MsgUpdate, DownloadEventArgs.Create(m_SerialIds[task], task.DownloadUrl, task.DownloadPath, agent.SavedLength, progress));
    }

    private void OnAgentSuccess(DownloadAgentBase agent, int length)
    {
        // The event is built before the entry is removed, because Args looks the serial id up in
        // m_SerialIds.
        DownloadEventArgs e = Args(agent);
        m_SerialIds.Remove(agent.CurTask);
        Messenger.Broadcast(MsgSuccess, e);
    }

    private void OnAgentFailure(DownloadAgentBase agent, DownloadTask task, int errorCode, string errorMessage)
    {
        // Uses the task passed in rather than agent.CurTask, and leaves its serial id entry in
        // place.
        DownloadEventArgs e = DownloadEventArgs.CreateFailure(m_SerialIds[task], task.DownloadUrl, task.DownloadPath, errorCode, errorMessage);
        Messenger.Broadcast(MsgFailure, e);
    }
}
