using System;
using System.Collections.Generic;
using System.IO;

namespace Kernel.DownloadManage
{
    /// <summary>
    /// A download agent: takes tasks in turn from its queue and fetches each through its helper.
    /// The subclass writes the received bytes to the task's file. A failed attempt marks the task
    /// Error, which the subclass resets, so the task is tried again from its queue; after
    /// MaxRetryCount failed attempts the failure is reported and the agent pauses with the task
    /// still queued, for the next start.
    /// </summary>
    public abstract class DownloadAgentBase : IDisposable
    {
        public const int MaxRetryCount = 3;

        private readonly Queue<DownloadTask> m_TaskQueue = new Queue<DownloadTask>();

        private float m_WaitTime;

        protected DownloadHelper m_Helper;

        protected FileStream m_FileStream;

        protected int m_WaitFlushSize;

        protected bool m_Disposed;

        public DownloadTask CurTask { get; protected set; }

        /// <summary>The lock under which the agent's own threads use its task and file.</summary>
        protected virtual object SyncRoot { get { return this; } }

        public bool Paused { get; set; }

        /// <summary>Bytes already in the partial file when this attempt started.</summary>
        public int StartLength { get; protected set; }

        /// <summary>Bytes in the file now.</summary>
        public int SavedLength { get; protected set; }

        /// <summary>Bytes written during this attempt.</summary>
        public int DownloadedLength { get; protected set; }

        public Action<DownloadAgentBase> DownloadAgentStart;

        /// <summary>(agent, bytes just written, progress 0..1)</summary>
        public Action<DownloadAgentBase, int, float> DownloadAgentUpdate;

        /// <summary>(agent, bytes written by the last attempt)</summary>
        public Action<DownloadAgentBase, int> DownloadAgentSuccess;

        /// <summary>(agent, failed task, error code, message)</summary>
        public Action<DownloadAgentBase, DownloadTask, int, string> DownloadAgentFailure;

        public void Initialize(DownloadHelper helper)
        {
            m_Helper = helper;
            m_Helper.DownloadUpdateBytes += OnDownloadHelperUpdateBytes;
            m_Helper.DownloadComplete += OnDownloadHelperComplete;
            m_Helper.DownloadError += OnDownloadHelperError;
        }

        public void AddTask(DownloadTask task)
        {
            m_TaskQueue.Enqueue(task);
        }

        public int GetTaskQueueCount()
        {
            return m_TaskQueue.Count;
        }

        protected void PeekTaskQueue()
        {
            CurTask = m_TaskQueue.Peek();
        }

        protected void DequeueTaskQueue()
        {
            if (m_TaskQueue.Count > 0)
            {
                m_TaskQueue.Dequeue();
            }
        }

        public abstract void Update(float realElapseSeconds);

        public abstract void OnDownloadHelperUpdateBytesImpl(object sender, DownloadHelperEventArgs e);

        /// <summary>No bytes for longer than the task's Timeout counts as a failed attempt.</summary>
        protected void CheckIsTimeout(float realElapseSeconds)
        {
            m_WaitTime += realElapseSeconds;
            if (CurTask != null && m_WaitTime >= CurTask.Timeout)
            {
                OnDownloadHelperError(this, DownloadHelperEventArgs.Create((int)DownloadErrorCode.Timeout, "Timeout"));
            }
        }

        public void OnDownloadHelperUpdateBytes(object sender, DownloadHelperEventArgs e)
        {
            m_WaitTime = 0f;
            OnDownloadHelperUpdateBytesImpl(sender, e);
        }

        /// <summary>All bytes received: the writer finishes the file and checks it.</summary>
        public void OnDownloadHelperComplete(object sender, DownloadHelperEventArgs e)
        {
            m_WaitTime = 0f;
            if (CurTask != null && CurTask.Status != DownloadTaskStatus.Error)
            {
                CurTask.Status = DownloadTaskStatus.BeforeDone;
            }
        }

        public void OnDownloadHelperError(object sender, DownloadHelperEventArgs e)
        {
            m_WaitTime = 0f;
            if (CurTask == null || CurTask.Status == DownloadTaskStatus.Error)
            {
                return;
            }
            if (m_Helper != null)
            {
                m_Helper.Reset();
            }
            CurTask.RetryCount++;
            if (CurTask.RetryCount < MaxRetryCount)
            {
                CurTask.Status = DownloadTaskStatus.Error;
                return;
            }
            DownloadTask failed = CurTask;
            // Under the agent's lock, which a writing thread holds while it reads the task: the
            // failed task stays queued (Todo, its count of attempts cleared) and the agent waits
            // paused until the next start fetches it again.
            lock (SyncRoot)
            {
                Paused = true;
                Reset();
                failed.RetryCount = 0;
            }
            if (DownloadAgentFailure != null)
            {
                DownloadAgentFailure(this, failed, e.ErrorCode, e.ErrorMessage);
            }
        }

        /// <summary>The partial file could not be opened or written.</summary>
        protected void ProcessStreamIOException(string message)
        {
            OnDownloadHelperError(this, DownloadHelperEventArgs.Create((int)DownloadErrorCode.FileError, message));
        }

        /// <summary>
        /// Closes the file and puts an unfinished current task back to Todo (it stays queued unless
        /// dequeued). CurTask is kept: the writing thread reads it, and the next Update peeks anew.
        /// </summary>
        public virtual void Reset()
        {
            if (m_Helper != null)
            {
                m_Helper.Reset();
            }
            if (m_FileStream != null)
            {
                m_FileStream.Close();
                m_FileStream = null;
            }
            if (CurTask != null && CurTask.Status != DownloadTaskStatus.Done)
            {
                CurTask.Status = DownloadTaskStatus.Todo;
            }
            StartLength = SavedLength = DownloadedLength = 0;
            m_WaitFlushSize = 0;
            m_WaitTime = 0f;
        }

        public void Dispose()
        {
            // Under the agent's lock, which a writing thread holds while it uses the file and the
            // task; once disposed the thread stops.
            lock (SyncRoot)
            {
                Dispose(true);
            }
        }

        public virtual void Dispose(bool disposing)
        {
            if (m_Disposed) return;
            if (disposing)
            {
                if (m_FileStream != null)
                {
                    m_FileStream.Close();
                    m_FileStream = null;
                }
                if (m_Helper != null)
                {
                    m_Helper.DownloadUpdateBytes -= OnDownloadHelperUpdateBytes;
                    m_Helper.DownloadComplete -= OnDownloadHelperComplete;
                    m_Helper.DownloadError -= OnDownloadHelperError;
                    m_Helper.Reset();
                }
            }
            m_Disposed = true;
        }
    }
}
