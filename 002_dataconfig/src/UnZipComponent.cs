/*
 * Runs zip extraction as a frame-driven queue on a MonoBehaviour. AddUnZipTask takes a pooled
 * UnZipTask with the next serial id into a pending list. Each Update hands pending tasks to free
 * UnZipAgents, highest priority first, and then advances every agent. An agent opens the archive
 * and writes one file entry per update through a lazy iterator, then reports start, success or
 * failure through the task's callbacks, which the component turns into Messenger broadcasts
 * carrying UnZipEventArgs. A finished or failed task leaves the working list through
 * RemoveWorkingTask, which frees its agent and releases the task to ReferencePool;
 * CreateUnZipAgent must run first, because with no agents no task ever starts.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;

    /// <summary>
    /// Payload broadcast with the unzip messages; each factory builds a fresh instance and fills
    /// only the fields its event uses, so the others keep the null and zero values Clear gives
    /// them.
    /// </summary>
    public sealed class UnZipEventArgs : System.EventArgs
    {
        /// <summary>
        /// 解压缩文件包任务序列编号。
        /// </summary>
        public int SerialId {get; private set;}

        /// <summary>
        /// 源文件名位置。
        /// </summary>
        public string SourceFilePath {get;private set;}

        /// <summary>
        /// 解压缩到的路径。不包括文件名。
        /// </summary>
        public string UnZipPath{get;private set;}
        /// <summary>
        ///解压缩类型
        ///0:覆盖，文件目录不存在时创建。
        ///
        ///1.追加文件目录不存在时创建，文件不存在时创建。
        ///
        ///2.追加文件目录不存在时创建，文件不存在时返回出错。
        /// </summary>
        public int UnZipType {get;private set;}

        /// <summary>
        /// 解压缩进度，范围 [0, 1]。
        /// </summary>
        public float UnZipProgress { get; private set; }

        /// <summary>
        /// 提取出错时的错误文本描述。
        /// </summary>
        public string ErrorMessage { get; private set; }
        /// <summary>
        /// 解压缩出错码。
        /// </summary>
        public int ErrorCode { get; private set; }

        /// <summary>
        /// 用户自定义参数。
        /// </summary>
        public object UserData { get; private set; }

        /// <summary>
        /// Calling Clear here means a new instance starts with null strings and zero numbers.
        /// </summary>
        public UnZipEventArgs()
        {
            Clear();
        }

        public void Clear()
        {
            SerialId = 0;
            SourceFilePath = null;
            UnZipPath = null;
            UnZipType = 0;
            UnZipProgress = 0;
            ErrorMessage = null;
            ErrorCode = 0;
            UserData = null;
        }
        /// <summary>
        /// Fills the id, source path, target path, type and user data; progress stays 0 and the
        /// error fields stay null and 0.
        /// </summary>
        public static UnZipEventArgs CreateStartEventArgs(int serialId, string sourceFilePath, string unZipPath,int unzipType, object userdata)
        {
            UnZipEventArgs unzipEventArgs = new UnZipEventArgs();
            unzipEventArgs.SerialId = serialId;
            unzipEventArgs.SourceFilePath = sourceFilePath;
            unzipEventArgs.UnZipPath = unZipPath;
            unzipEventArgs.UnZipType = unzipType;
            unzipEventArgs.UserData = userdata;
            return unzipEventArgs;
        }
        /// <summary>
        /// This is the only factory that sets UnZipProgress, and it stores the value as given, with
        /// no clamp to the documented range.
        /// </summary>
        public static UnZipEventArgs CreateUpdateEventArgs(int serialId, string sourceFilePath, string unZipPath,int unzipType, float progress, object userdata)
        {
            UnZipEventArgs unzipEventArgs = new UnZipEventArgs();
            unzipEventArgs.SerialId = serialId;
            unzipEventArgs.SourceFilePath = sourceFilePath;
            unzipEventArgs.UnZipPath = unZipPath;
            unzipEventArgs.UnZipType = unzipType;
            unzipEventArgs.UnZipProgress = progress;
            unzipEventArgs.UserData = userdata;
            return unzipEventArgs;
        }
        /// <summary>
        /// Fills the same fields as the start payload, so listeners tell the two apart only by the
        /// message name.
        /// </summary>
        public static UnZipEventArgs CreateSuccessEventArgs(int serialId, string sourceFilePath, string unZipPath, int unZipType, object userdata)
        {
           UnZipEventArgs unzipEventArgs = new UnZipEventArgs();
            unzipEventArgs.SerialId = serialId;
            unzipEventArgs.SourceFilePath = sourceFilePath;
            unzipEventArgs.UnZipPath = unZipPath;
            unzipEventArgs.UnZipType = unZipType;
            unzipEventArgs.UserData = userdata;
            return unzipEventArgs;
        }
        /// <summary>
        /// Adds ErrorCode and ErrorMessage; from the agents the code is 0 and the message is either
        /// exception text or empty.
        /// </summary>
        public static UnZipEventArgs CreateFailureEventArgs(int serialId, string sourceFilePath, string unZipPath,int unZipType, int errorCode, string errorMessage, object userdata)
        {
            UnZipEventArgs unzipEventArgs = new UnZipEventArgs();
            unzipEventArgs.SerialId = serialId;
            unzipEventArgs.SourceFilePath = sourceFilePath;
            unzipEventArgs.UnZipPath = unZipPath;
            unzipEventArgs.UnZipType = unZipType;
            unzipEventArgs.ErrorCode = errorCode;
            unzipEventArgs.ErrorMessage = errorMessage;
            unzipEventArgs.UserData = userdata;
            return unzipEventArgs;
        }
        
    }
    /// <summary>
    /// Unity calls Awake once to build the lists and then calls Update every frame to drive the
    /// queue, so methods that touch the lists need Awake to have run first, because the lists are
    /// null until then.
    /// </summary>
    public class UnZipComponent : MonoBehaviour
    {
        /// <summary>
        /// Filled once by CreateUnZipAgent; the number of agents caps how many tasks extract at the
        /// same time.
        /// </summary>
        private List<UnZipAgent> m_Agents = null;
        /// <summary>
        /// Searched by RemoveWaitingTask and cleared by RemoveAllUnZipTasks; AddUnZipTask puts new
        /// tasks into m_FreeTasks instead.
        /// </summary>
        private LinkedList<UnZipTask> m_WaitingTasks = null;
        /// <summary>
        /// Tasks handed to an agent, in start order; a task leaves through RemoveWorkingTask or
        /// through the Done cleanup in Update.
        /// </summary>
        private List<UnZipTask> m_WorkingTasks = null;
        /// <summary>
        /// Pending tasks not yet given to an agent, kept in insertion order; GetWaitingTask picks
        /// from this list by priority.
        /// </summary>
        private List<UnZipTask> m_FreeTasks = null;
        /// <summary>
        /// Given to every added task: broadcasts its start, success and failure through Messenger
        /// (MSG_ON_UNZIP_START/SUCCESS/FAILURE with UnZipEventArgs); the agents report no progress.
        /// </summary>
        private UnZipTaskCallbacks m_Callbacks = null;
        /// <summary>
        /// Last serial id handed out; it is pre-incremented, so the first task gets 1 and each
        /// added task gets the next number.
        /// </summary>
        private int m_Serial = 0;
        /// <summary>
        /// While true, GetFreeAgent returns null so no task starts, and agents skip their
        /// processing, so running extractions and their callbacks hold still.
        /// </summary>
        public bool Paused { get; private set; }
        #region 解压缩代理
        /// <summary>
        /// 创建解压缩代理。
        /// </summary>
        /// <param name="agentCount">解压缩代理数量。</param>
        public void CreateUnZipAgent(int agentCount)
        {
            // Agents are created only once: a second call while agents exist does nothing,
            // whatever agentCount is, and a count of 0 or less creates none.
            if (m_Agents.Count > 0)
                return;
            for (short i = 0; i < agentCount; i++)
            {
                UnZipAgent agent = new UnZipAgent(this);
                m_Agents.Add(agent);
            }
        }
        #endregion

        #region 对外方法
        /// <summary>
        /// 增加解压缩任务。
        /// </summary>
        /// <param name="sourceFileName">原始zip文件路径+文件名。</param>
        /// <param name="unZipFilePath">解压缩文件存储路径。</param>
        /// <returns>任务序列编号。</returns>
        public int AddUnZipTask(string sourceFileName, string unZipFilePath)
        {
            // This overload sets no UnZipType on the task; BeginExtract deletes the target
            // directory before extracting when that type is 0.
            return AddUnZipTask(sourceFileName, unZipFilePath,0);
        }

        /// <summary>
        /// 增加解压缩任务。
        /// </summary>
        /// <param name="sourceFileName">原始zip文件路径+文件名。</param>
        /// <param name="unZipFilePath">解压缩文件存储路径。</param>
        /// <param name="priority">任务优先级。值越大，优先级越高。</param>
        /// <returns>任务序列编号。</returns>
        private int AddUnZipTask(string sourceFileName, string unZipFilePath,  int priority)
        {
            // ++m_Serial runs before Create, so the task and the returned value share the new id;
            // the task waits in m_FreeTasks until the next Update.
            UnZipTask unzipTask = UnZipTask.Create(++m_Serial, this, sourceFileName, unZipFilePath, priority);
            unzipTask.Callbacks = m_Callbacks;
            m_FreeTasks.Add(unzipTask);
            return m_Serial;
        }
        /// <summary>
        /// 增加解压缩任务。
        /// </summary>
        /// <param name="sourceFileName">原始zip文件路径+文件名。</param>
        /// <param name="unZipFilePath">解压缩文件存储路径。</param>
        /// <param name="priority">任务优先级。值越大，优先级越高。</param>
        /// <param name="clearFlag">解压时，是否先清空解压目录。false:不清空;true:清空先</param>
        /// <returns>任务序列编号。</returns>
        public int AddUnZipTask(string sourceFileName, string unZipFilePath, int priority,bool clearFlag)
        {
            // clearFlag true maps to UnZipType 0, which makes BeginExtract delete the target
            // directory first; false maps to 1, which keeps existing files.
            UnZipTask unzipTask = UnZipTask.Create(++m_Serial, this, sourceFileName, unZipFilePath,priority, clearFlag);
            unzipTask.Callbacks = m_Callbacks;
            m_FreeTasks.Add(unzipTask);
            return m_Serial;
        }

        /// <summary>
        /// 移除解压缩任务。
        /// </summary>
        /// <param name="serialId">任务的序列编号。</param>
        public void RemoveUnZipTask(int serialId)
        {
            // Searches the waiting list, then the pending list, then the working list, and stops
            // at the first match; an unknown id changes nothing, and a working task also frees the
            // agent running it.
            if (RemoveWaitingTask(serialId))
                return;
            if (RemoveFreeTask(serialId))
                return;
            if (RemoveWorkingTask(serialId))
                return;
        }

        /// <summary>
        /// 移除所有解压缩任务。
        /// </summary>
        public void RemoveAllUnZipTasks()
        {
            // Waiting and pending tasks are dropped from their lists without
            // ReferencePool.Release; only working tasks are marked Done and released below.
            m_WaitingTasks.Clear();
            m_FreeTasks.Clear();

            foreach (UnZipTask task in m_WorkingTasks)
            {
                task.Done = true;
                ReferencePool.Release(task);
            }
            // Every agent goes back to FREE and closes its open archive, so no agent keeps
            // extracting for a task that was just released.
            for (int i = 0; i < m_Agents.Count; i++)
            {
                m_Agents[i].Reset();
            }

            // The list is cleared after the loop, because removing items inside a foreach over the
            // same list would throw.
            m_WorkingTasks.Clear();
        }
        /// <summary>
        /// 关闭解压缩: stops, drops every task and resets the agents.
        /// </summary>
        public void ShutdownUnZip()
        {
            // Pausing first keeps Update from handing out tasks afterwards, so StartUnZip is
            // needed before any new task runs.
            PauseUnZip();
            RemoveAllUnZipTasks();
            for (int i = 0; i < m_Agents.Count; i++)
            {
                m_Agents[i].Reset();
            }
        }
        /// <summary>
        /// 开始解压缩。
        /// </summary>
        public void StartUnZip()
        {
            // Only clears the flag; waiting tasks are handed out on the next Update.
            Paused = false;
        }
        /// <summary>
        /// 暂停解压缩。
        /// </summary>
        public void PauseUnZip()
        {
            Paused = true;
        }
        #endregion

        /// <summary>
        /// 解压缩管理器更新方法。
        /// </summary>
        protected void Update()
        {
            //解压缩代理领取任务
            UnZipTask UnZipTask = null;
            UnZipAgent freeAgent = null; ;
            // Pairs free agents with pending tasks until one side runs out. The && short-circuits,
            // so GetWaitingTask, which removes the task it returns, is called only after an agent
            // is found; while paused, GetFreeAgent returns null and the loop ends before any task
            // is taken.
            while ((freeAgent = GetFreeAgent()) != null && (UnZipTask = GetWaitingTask()) != null)
            {
                // Tasks without callbacks (none added through this component) are logged here.
                if (UnZipTask.Callbacks == null)
                {
                    Debug.Log("UnZipTaskData 文件="+ UnZipTask.SourceFilePath + " 存储路径=" + UnZipTask.UnZipPath + " 任务序列编号=" + UnZipTask.SerialId + " 压缩文件名=" + UnZipTask.SourceFilePath);
                }
                // Time.time is the current frame's time in seconds; StageTime restarts at 0.
                UnZipTask.StartTime = Time.time;
                UnZipTask.StageTime = 0;
                // The task is added to the working list before Start, because a failing Start
                // calls RemoveWorkingTask, which must find the task there.
                m_WorkingTasks.Add(UnZipTask);
                freeAgent.Start(UnZipTask);
            }
            //解压缩代理完成任务
            for (var i = 0; i < m_Agents.Count; i++)
            {
                // Each agent moves its task on by at most one file entry or reports a finished
                // task; reporting calls RemoveWorkingTask, which changes m_WorkingTasks during
                // this loop.
                m_Agents[i].Update();
            }
            //清除已完成解压缩任务
            while (m_WorkingTasks.Count > 0)
            {

                // Only Done tasks at the front are removed: the loop stops at the first unfinished
                // task, so a Done task behind it waits until the tasks before it leave.
                if (m_WorkingTasks[0].Done)
                {
                    ReferencePool.Release(m_WorkingTasks[0]);
                    m_WorkingTasks.RemoveAt(0);
                    continue;
                }
                break;
            }
        }
        //--------------------内部------------------------
        private void Awake()
        {
            // The lists exist only after Awake; the callback set is built here once and shared by
            // every task.
            m_Agents = new List<UnZipAgent>();
            m_WaitingTasks = new LinkedList<UnZipTask>();
            m_WorkingTasks = new List<UnZipTask>();
            m_FreeTasks = new List<UnZipTask>();
            // The arguments follow the constructor's order: success, failure, update, then start.
            m_Callbacks = new UnZipTaskCallbacks(
                (id, source, dir, type, data) => Messenger.Broadcast("MSG_ON_UNZIP_SUCCESS", UnZipEventArgs.CreateSuccessEventArgs(id, source, dir, type, data)),
                (id, source, dir, type, code, message, data) => Messenger.Broadcast("MSG_ON_UNZIP_FAILURE", UnZipEventArgs.CreateFailureEventArgs(id, source, dir, type, code, message, data)),
                null,
                (id, source, dir, type, data) => Messenger.Broadcast("MSG_ON_UNZIP_START", UnZipEventArgs.CreateStartEventArgs(id, source, dir, type, data)));

            Paused = false;
        }
        private bool RemoveWaitingTask(int serialId)
        {
            // The walk is by node, so the match can be unlinked directly; the task goes back to
            // ReferencePool after it leaves the list.
            LinkedListNode<UnZipTask> current = m_WaitingTasks.First;
            while (current != null)
            {
                if (current.Value.SerialId == serialId)
                {
                    UnZipTask task = current.Value;
                    m_WaitingTasks.Remove(current);
                    ReferencePool.Release(task);
                    return true;
                }
                current = current.Next;
            }

            return false;
        }

        private bool RemoveFreeTask(int serialId)
        {
            // Linear search; ids are unique within one component, so the first match is the only
            // one.
            for (int i = 0; i < m_FreeTasks.Count; i++)
            {
                if (m_FreeTasks[i].SerialId == serialId)
                {
                    ReferencePool.Release(m_FreeTasks[i]);
                    m_FreeTasks.RemoveAt(i);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Internal so that agents can remove their own task on success or failure. The agent
        /// running the task is reset, whatever the task's index. If no agent holds the id,
        /// agentIndex stays 0 and the first agent is reset.
        /// </summary>
        internal bool RemoveWorkingTask(int serialId)
        {
            for (int i = 0; i < m_WorkingTasks.Count; i++)
            {
                if (m_WorkingTasks[i].SerialId == serialId)
                {
                    int agentIndex = 0;
                    for (int m = 0; m < m_Agents.Count; m++)
                    {
                        UnZipAgent agent = m_Agents[m];
                        // An agent counts only while it is not FREE and holds a task with this id,
                        // because Reset leaves CurrentTask set, so a FREE agent may still point at
                        // an old task.
                        if (agent.Status != UnZipAgentStatus.FREE && agent.CurrentTask != null &&
                            agent.CurrentTask.SerialId == serialId)
                        {
                            agentIndex = m;
                            break;
                        }
                    }
                    // The agent is reset before the task is released and removed, so it can take a
                    // new task on the next Update.
                    m_Agents[agentIndex].Reset();
                    ReferencePool.Release(m_WorkingTasks[i]);
                    m_WorkingTasks.RemoveAt(i);
                    return true;
                }
            }

            return false;
        }

        private UnZipAgent GetFreeAgent()
        {
            // Returns the first FREE agent in list order, so agents with lower indexes are used
            // first.
            for (var i = 0; i < m_Agents.Count; i++)
            {
                if ((!Paused)&& m_Agents[i].Status == UnZipAgentStatus.FREE)
                {
                    return m_Agents[i];
                }
            }

            return null;
        }

        private UnZipTask GetWaitingTask()
        {
            // Copies and sorts on every call instead of sorting m_FreeTasks in place, so the
            // pending list keeps its insertion order. Example: pending (id 1, priority 0), (id 2,
            // priority 5), (id 3, priority 5) are handed out as 2, then 3, then 1.
            if (m_FreeTasks.Count <= 0)
            {
                return null;
            }
            List<UnZipTask> tempArr = new List<UnZipTask>(m_FreeTasks.ToArray());
            tempArr.Sort();
            Debug.Log("GetUnZipTask m_FreeTasks.Count="+ m_FreeTasks.Count + ";tempArr.Count=" + tempArr.Count);
            UnZipTask task = tempArr[0];
            // Remove finds the same object by reference and takes it out of the pending list.
            m_FreeTasks.Remove(task);
            return task;
        }
    }

    /// <summary>
    /// 解压缩代理状态。
    /// </summary>
    public enum UnZipAgentStatus : byte
    {
        /// <summary>
        /// 解压缩代理空闲。
        /// </summary>
        FREE,

        /// <summary>
        /// 解压缩代理工作中。
        /// </summary>
        DOING,

        /// <summary>
        /// 解压缩代理解压缩成功。
        /// </summary>
        SUCCESS,

        /// <summary>
        /// 解压缩代理解压缩失败。
        /// </summary>
        FAIL

    }


    /// <summary>
    /// Pooled description of one extraction: the Create overloads take it from ReferencePool, the
    /// component releases it when it is removed, and it sorts by priority for GetWaitingTask.
    /// </summary>
    public class UnZipTask : IReference, ICloneable, IComparable<UnZipTask>
    {
        /// <summary>
        /// 获取解压缩任务的优先级
        /// </summary>
        public int Priority { get; private set; }

        /// <summary>
        /// 获取或设置解压缩任务的序列编号。
        /// </summary>
        public int SerialId { get; private set; }

        /// <summary>
        /// 获取或设置解压缩任务管理器。
        /// </summary>
        public UnZipComponent UnZipComponent { get; private set; }

        /// <summary>
        /// 获取或设置未压缩源文件
        /// </summary>
        public string SourceFilePath { get; set; }

        /// <summary>
        /// 文件路径
        /// </summary>
        public string UnZipPath { get; set; }
        /// <summary>
        ///解压缩类型
        ///0:覆盖，文件目录不存在时创建。
        ///
        ///1.追加文件目录不存在时创建，文件不存在时创建。
        ///
        ///2.追加文件目录不存在时创建，文件不存在时返回出错。
        /// </summary>
        public int UnZipType { get; set; }

        /// <summary>
        /// 解压缩完成回调函数集
        /// </summary>
        public UnZipTaskCallbacks Callbacks { get; set; }

        /// <summary>
        /// 任务是否执行完成
        /// </summary>
        public bool Done { get; set; }

        /// <summary>
        /// 任务进度
        /// </summary>
        public float Progress { get; set; }

        /// <summary>
        /// 任务已经处理时间
        /// </summary>
        public float ElapseTime { get; set; }

        /// <summary>
        /// 状态已经处理时间
        /// </summary>
        public float StageTime { get; set; }

        /// <summary>
        /// 任务开始时间
        /// </summary>
        public float StartTime { get; set; }

        /// <summary>
        /// Each Create overload sets the id, owner, paths and priority; only the six-argument
        /// overload sets UnZipType. Callbacks start null, and the component assigns them after
        /// Create.
        /// </summary>
        public static UnZipTask Create(int callbackId, UnZipComponent component, string sourceFilePath, string unZipDirectory)
        {
            UnZipTask unzipTask = ReferencePool.Acquire<UnZipTask>();
            unzipTask.SerialId = callbackId;
            unzipTask.UnZipComponent = component;
            unzipTask.SourceFilePath = sourceFilePath;
            unzipTask.UnZipPath = unZipDirectory;
            unzipTask.Priority = 0;
            unzipTask.Callbacks = null;
            return unzipTask;
        }
        public static UnZipTask Create(int callbackId, UnZipComponent component, string sourceFilePath, string unZipDirectory, int priority)
        {
            UnZipTask unzipTask = ReferencePool.Acquire<UnZipTask>();
            unzipTask.SerialId = callbackId;
            unzipTask.UnZipComponent = component;
            unzipTask.SourceFilePath = sourceFilePath;
            unzipTask.UnZipPath = unZipDirectory;
            unzipTask.Priority = priority;
            unzipTask.Callbacks = null;
            return unzipTask;
        }
        public static UnZipTask Create(int callbackId, UnZipComponent component, string sourceFilePath, string unZipDirectory, int priority, bool clearZipDirectory)
        {
            UnZipTask unzipTask = ReferencePool.Acquire<UnZipTask>();
            // true gives type 0, so the target directory is deleted before extraction; false gives
            // type 1.
            unzipTask.UnZipType = clearZipDirectory ? 0 : 1;
            unzipTask.SerialId = callbackId;
            unzipTask.UnZipComponent = component;
            unzipTask.SourceFilePath = sourceFilePath;
            unzipTask.UnZipPath = unZipDirectory;
            unzipTask.Priority = priority;
            unzipTask.Callbacks = null;
            return unzipTask;
        }
        public UnZipTask()
        {
            Clear();
        }

        /// <summary>
        /// Strings become empty rather than null, and numbers and flags are zeroed; the constructor
        /// calls this, so a new task starts in this state.
        /// </summary>
        public void Clear()
        {
            Priority = 0;
            SerialId = 0;
            UnZipComponent = null;
            SourceFilePath = "";
            UnZipPath = "";
            UnZipType = 0;
            Callbacks = null;
            Done = false;
            ElapseTime = 0f;
            StageTime = 0f;
            StartTime = 0f;
            Progress = 0f;
        }

        /// <summary>
        /// Copies the id, owner, paths and priority into another pooled task; Callbacks come back
        /// null from Create and UnZipType is not copied, so the clone needs both set before it is
        /// used.
        /// </summary>
        public object Clone()
        {
            UnZipTask task = UnZipTask.Create(SerialId, UnZipComponent, SourceFilePath, UnZipPath, Priority);
            task.ElapseTime = 0f;
            task.StageTime = 0f;
            task.StartTime = 0f;
            task.Done = false;
            return task;
        }

        /// <summary>
        /// A higher Priority sorts first, and equal priorities fall back to SerialId, lower first.
        /// Example: priority 5 against 2 returns -1, so the 5 comes first; two priority-0 tasks
        /// with ids 4 and 7 return 4 - 7 = -3, so id 4 comes first.
        /// </summary>
        public int CompareTo(UnZipTask other)
        {
            if (this.Priority > other.Priority)
            {
                return -1;
            }
            if (this.Priority < other.Priority)
            {
                return 1;
            }
            return this.SerialId - other.SerialId;
        }

    }

    /// <summary>
    /// Runs one task at a time. Start opens the archive and creates the ExtractProgress iterator,
    /// each busy Update writes one entry, and once the iterator sets SUCCESS the next Update fires
    /// the callback and hands the task back to the component. Status moves from FREE to DOING, then
    /// to SUCCESS or FAIL, and Reset returns it to FREE.
    /// </summary>
    public class UnZipAgent
    {

        /// <summary>
        /// 获取解压缩代理的状态。
        /// </summary>
        public UnZipAgentStatus Status
        {
            get
            {
                return m_Status;
            }
        }

        /// <summary>
        /// 获取当前解压缩任务。
        /// </summary>
        public UnZipTask CurrentTask
        {
            get
            {
                return m_Task;
            }
        }
        /// <summary>
        /// 解压缩任务管理器
        /// </summary>
        private UnZipComponent m_UnZipComponent = null;
        /// <summary>
        /// 解压缩任务
        /// </summary>
        private UnZipTask m_Task = null;

        /// <summary>
        /// Set to FREE by the constructor; the component only reads it through Status.
        /// </summary>
        private UnZipAgentStatus m_Status;

        private string m_SourceFileName;
        private string m_UnZipTargetPath;
        /// <summary>
        /// Opened by BeginExtract, reopened by ExtractProgress, and closed and cleared by
        /// ResetExtract.
        /// </summary>
        private ZipFile m_zipFile;
        /// <summary>
        /// Bytes still to copy for the current entry; StreamUtils_Copy lowers it as it writes.
        /// </summary>
        private long dataSize;
        private long maxSize;
        /// <summary>
        /// Bytes already read from the current entry stream; it keeps reads within source.Length.
        /// </summary>
        private int offset;
        /// <summary>
        /// Chunk size: CreateAndWrite allocates its copy buffer from this value and
        /// StreamUtils_Copy shrinks it while running, so callers set it to 20 KB before each entry.
        /// </summary>
        private int bufferSize;
        private byte[] buffer;
        /// <summary>
        /// Running count of bytes written; reset for each entry by ExtractProgress and reset by
        /// ResetExtract.
        /// </summary>
        private long m_fileLength;
        /// <summary>
        /// With a null component the early return leaves the owner unset and the status at the enum
        /// default, which is FREE.
        /// </summary>
        public UnZipAgent(UnZipComponent unzipComponent)
        {
            if (unzipComponent == null)
            {
                return;
            }
            m_UnZipComponent = unzipComponent;
            m_Status = UnZipAgentStatus.FREE;
            m_fileLength = 0;
        }

        /// <summary>
        /// 启动解压缩代理辅助器解压缩。
        /// </summary>
        /// <param name="task">解压缩任务</param>
        public void Start(UnZipTask task)
        {
            // Status becomes DOING before extraction begins, so the component sees the agent as
            // busy even if BeginExtract then throws.
            m_Task = task;
            m_SourceFileName = m_Task.SourceFilePath;
            m_UnZipTargetPath = m_Task.UnZipPath;
            m_Status = UnZipAgentStatus.DOING;

            try
            {
                // BeginExtract may delete the target directory and opens the archive; the start
                // callback runs only if that succeeds.
                BeginExtract();
                if (m_Task.Callbacks != null && m_Task.Callbacks.UnZipStartCallback != null)
                {
                    m_Task.Callbacks.UnZipStartCallback(m_Task.SerialId, m_SourceFileName, m_UnZipTargetPath, m_Task.UnZipType, null);
                }
            }
            catch (Exception e)
            {
                // On failure the task is handed back at once: the failure callback gets code 0 and
                // the exception text, then RemoveWorkingTask resets this agent to FREE and
                // releases the task.
                m_Status = UnZipAgentStatus.FAIL;
                if (m_Task.Callbacks != null && m_Task.Callbacks.UnZipFailureCallback != null)
                {
                    m_Task.Callbacks.UnZipFailureCallback(m_Task.SerialId,m_Task.SourceFilePath, m_Task.UnZipPath, m_Task.UnZipType, 0, e.ToString(), null);
                }
                m_UnZipComponent.RemoveWorkingTask(m_Task.SerialId);
            }
        }

        /// <summary>
        /// 重置解压缩代理辅助器解压缩。
        /// </summary>
        public void Reset()
        {
            // Clears only the status and the archive state; m_Task stays in place.
            m_Status = UnZipAgentStatus.FREE;
            ResetExtract();
        }

        /// <summary>
        /// 解压缩代理辅助器轮询。
        /// </summary>
        public void Update()
        {
            // FREE agents do nothing; busy and finished agents go through ProcessUnZip, so a
            // finished task is reported on the update after it finished.
            switch (m_Status)
            {
                case UnZipAgentStatus.DOING:
                case UnZipAgentStatus.SUCCESS:
                case UnZipAgentStatus.FAIL:
                    ProcessUnZip();
                    break;
            }
        }
        private void ProcessUnZip()
        {
            // While paused, even finished tasks wait, so their callbacks are held until
            // StartUnZip.
            if (m_UnZipComponent.Paused)
                return;
            if (m_Status == UnZipAgentStatus.SUCCESS)
            {
                // The task's fields are read for the callback before RemoveWorkingTask releases it
                // to the pool.
                m_Task.Done = true;

                if (m_Task.Callbacks != null && m_Task.Callbacks.UnZipSuccessCallback != null)
                {
                    m_Task.Callbacks.UnZipSuccessCallback(m_Task.SerialId, m_SourceFileName, m_UnZipTargetPath,m_Task.UnZipType,null);
                }
                m_UnZipComponent.RemoveWorkingTask(m_Task.SerialId);
                return;
            }

            if (m_Status == UnZipAgentStatus.FAIL)
            {
                m_Task.Done = true;
                if (m_Task.Callbacks != null && m_Task.Callbacks.UnZipFailureCallback != null)
                {
                    // Reported with code 0 and an empty message; DoExtractFile, which sets FAIL,
                    // only logs its exception.
                    m_Task.Callbacks.UnZipFailureCallback(m_Task.SerialId,m_SourceFileName, m_UnZipTargetPath, m_Task.UnZipType, 0, "", null);
                }
                m_UnZipComponent.RemoveWorkingTask(m_Task.SerialId);
                return;
            }

            // The task is still DOING, so the extraction advances by one entry.
            UpdateExtract(Time.deltaTime);
        }
        #region fastzip解压
        /// <summary>
        /// 解压 zip格式的压缩文件
        /// </summary>
        /// <param name="strSourceFileName">压缩文件名</param>
        /// <param name="strTargetPath">解压到的文件夹</param>
        public void Extract(string strSourceFileName, string strTargetPath)
        {
            // Synchronous path that writes the archive's first entry in full before returning and
            // fires no callbacks.
            DoExtractFile(strSourceFileName, strTargetPath, DataSourceAddress.FromName(strSourceFileName));
        }
        /// <summary>
        /// 解压 zip格式的压缩文件
        /// </summary>
        /// <param name="strSourceFileName">压缩文件名</param>
        /// <param name="strTargetPath">解压到的文件夹</param>
        public void DoExtractFile(string strSourceFileName, string strTargetPath, DataSourceAddress dataSourceAddress)
        {
            try
            {
                {
                    Stream inputStream = File.OpenRead(strSourceFileName);
                    m_zipFile = new ZipFile(inputStream);
                }

                if (m_zipFile == null)
                {
                    Debug.LogError("zipFile is null");
                    return;
                }

                // The archive's first entry; its unpacked size is the length to copy.
                ZipEntry targetItem = m_zipFile[0];
                long fileLength = targetItem.Size;

                // With IsStreamOwner true, closing the ZipFile also closes the file stream opened
                // above.
                m_zipFile.IsStreamOwner = true;

                Stream inputStream2 = m_zipFile.GetInputStream(targetItem);
                FileStreamWithLength fileStreamWithLength = new FileStreamWithLength(inputStream2, fileLength);
                fileStreamWithLength.SetLength(fileLength);
                dataSourceAddress.stream = fileStreamWithLength;

                // The copy counters start at the entry size for dataSize and maxSize and at 0 for
                // offset, since StreamUtils_Copy works on these fields.
                dataSize = fileStreamWithLength.FileLength;
                maxSize = dataSize;
                offset = 0;

                // bufferSize must be set before CreateAndWrite, which sizes its chunk from it.
                bufferSize = 20 * 1024;
                buffer = new byte[bufferSize];
                maxSize = fileStreamWithLength.FileLength;
                offset = 0;
                dataSize = fileStreamWithLength.FileLength;
                CreateAndWrite(targetItem, dataSourceAddress, strTargetPath);
                // Status becomes SUCCESS whatever CreateAndWrite returns; only an exception gives
                // FAIL.
                m_Status = UnZipAgentStatus.SUCCESS;
            }
            catch (Exception e)
            {
                // On an exception the data source is released and the error is logged, not
                // rethrown.
                if (dataSourceAddress != null)
                {
                    dataSourceAddress.Release();
                }
                Debug.Log(string.Format("Error: {0}", e));
                m_Status = UnZipAgentStatus.FAIL;
            }
        }
        /// <summary>
        /// Copies source to destination in chunks using the agent's dataSize, offset, bufferSize
        /// and m_fileLength fields rather than locals, so these must be set for the entry before
        /// the call. Null arguments throw ArgumentNullException, and a buffer under 128 bytes
        /// throws ArgumentException.
        /// </summary>
        private void StreamUtils_Copy(Stream source, Stream destination, byte[] buffer, long maxSize)
        {
            if (source == null)
                throw new ArgumentNullException("source");
            if (destination == null)
                throw new ArgumentNullException("destination");
            if (buffer == null)
                throw new ArgumentNullException("buffer");

            if (buffer.Length < 128)
                throw new ArgumentException("Buffer is too small", "buffer");

            bool copying = true;

            while (copying)
            {
                bufferSize = buffer.Length;
                if (dataSize < bufferSize)
                {
                    bufferSize = (int)dataSize;
                }
                // If the source is shorter than the bytes still expected, the copy ends at once
                // without flushing.
                if (source.Length < dataSize)
                {
                    copying = false;
                    break;
                }
                if (source.Length - offset < bufferSize)
                {
                    bufferSize = (int)(source.Length - offset);
                }
                // Example with source.Length and dataSize both 50,000 and a 20,480-byte buffer:
                // reads of 20,480, 20,480 and 9,040 follow; then dataSize is 0, the next read asks
                // for 0 bytes and returns 0, and the loop flushes and stops.
                int bytesRead = source.Read(buffer, 0, bufferSize);
                
                if (bytesRead > 0)
                {
                    destination.Write(buffer, 0, bytesRead);
                    m_fileLength += bytesRead;
                    dataSize -= bytesRead;
                    offset += bytesRead;
                }
                else
                {
                     destination.Flush();
                     copying = false;
                }
                
            }

        }

        /// <summary>
        /// Writes one file entry to outPath combined with the entry name. Returns false for
        /// directory entries, for names that resolve outside outPath, and when any step throws (the
        /// exception is logged); returns true once the copy and the stream closing finish.
        /// </summary>
        bool CreateAndWrite(ZipEntry theEntry, DataSourceAddress dataSourceAddress, string outPath)
        {
            bool TEST_SuccessMove = false;
            try
            {
                if (theEntry.IsDirectory == true)
                {
                    return false;
                }

                // GET FULL PATH.
                string fullZipToPath = Path.Combine(outPath, theEntry.Name);
                // Path.Combine returns the entry name alone when it is rooted, and IsInsideFolder
                // resolves '..' segments, so both cases are caught here. Example: outPath 'out'
                // with the name '../a.txt' resolves beside 'out', and the entry is skipped.
                if (!IsInsideFolder(outPath, fullZipToPath))
                {
                    Debug.LogError("zip entry outside of target folder: " + theEntry.Name);
                    return false;
                }
                // The entry's folders are created first, because File.Create fails when the
                // directory is missing.
                string directoryName = Path.GetDirectoryName(fullZipToPath);

                // IF NO DIR. CREATE IT.
                if (directoryName.Length > 0)
                    Directory.CreateDirectory(directoryName);

                // File.Create truncates an existing file, so extracting again overwrites it.
                using (FileStream streamWriter = File.Create(fullZipToPath))
                {
                    Stream ourStream = dataSourceAddress.stream;
                    // STEP 5. COPY FROM ZIP'S STREAM TO FILE'S STREAM.
                    byte[] chunk = new byte[bufferSize];
                    // The chunk is sized from bufferSize, so a value below 128 makes the copy
                    // throw, which ends in the catch with false.
                    StreamUtils_Copy(ourStream, streamWriter, chunk, m_fileLength + theEntry.Size);

                    TEST_SuccessMove = true;
                    streamWriter.Close();
                    streamWriter.Dispose();
                    ourStream.Close();
                    ourStream.Dispose();
                    dataSourceAddress.stream = null;
                }
                return TEST_SuccessMove;
            }
             catch (System.Exception ex)
            {
                Debug.Log(ex.ToString());
            }
            return TEST_SuccessMove;
        }

        /// <summary>
        /// True only when path resolves under baseFolder; an empty or null baseFolder means the
        /// current directory.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            // A trailing separator keeps sibling folders from matching: with root 'C:\data', the
            // path 'C:\data2\f' would pass a bare prefix test, but 'C:\data\' rejects it. The
            // comparison is ordinal, so case must match.
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.Ordinal);
        }

        #endregion

        #region 异步解压
        /// <summary>
        /// Static, so all agents share one list; ExtractProgress adds each file's target path once
        /// and clears the whole list when its own run ends.
        /// </summary>
        private static List<string> filesProcessed = new List<string>();


        private bool m_IsZipDone = false;
        /// <summary>
        /// Lazy iterator over the archive entries; each MoveNext writes at most one file.
        /// </summary>
        private IEnumerator<bool> m_EnumeratorProgress;
        /// <summary>
        /// True from BeginExtract until ExtractProgress finishes; UpdateExtract does nothing while
        /// it is false.
        /// </summary>
        private bool m_IsExtractRunning = false;
        private float totalStageProgress = 0f;
        private float elapseTime = 0;
        private int entrySize = 0;
        /// <summary>
        /// Runs inside Start, so any exception here, such as a missing zip or a failed delete,
        /// makes Start report failure. Type 0 deletes the whole target directory and its contents
        /// first.
        /// </summary>
        void BeginExtract()
        {
            //正在解压
            m_IsExtractRunning = true;
            if (m_Task.UnZipType == 0 && Directory.Exists(m_UnZipTargetPath))
            {
                Directory.Delete(m_UnZipTargetPath,true);
            }
            elapseTime = 0;
            Stream inputStream = File.OpenRead(m_SourceFileName);
            m_zipFile = new ZipFile(inputStream);
            // Creating the iterator runs none of its body; the archive is first read on the first
            // MoveNext in UpdateExtract.
            m_EnumeratorProgress = ExtractProgress();

        }



        /// <summary>
        /// Closes the archive if one is open and drops the iterator, so a reset agent stops
        /// extracting and its next Start opens a fresh archive.
        /// </summary>
        void ResetExtract()
        {
            m_IsZipDone = false;
            m_EnumeratorProgress = null;
            m_fileLength = 0;
            if (m_zipFile != null)
            {
                m_zipFile.Close();
                m_zipFile = null;
            }
        }


        /// <summary>
        /// Each call advances the iterator once, so each agent writes at most one file entry per
        /// frame; the MoveNext result is not needed because the iterator sets the status itself.
        /// </summary>
        void UpdateExtract(float elapseTime)
        {
            if (!m_IsExtractRunning)
                return;
            if (m_zipFile != null && m_EnumeratorProgress != null)
            {
                bool result = m_EnumeratorProgress.MoveNext();
            }

            if (!m_IsZipDone)
            {
                return;
            }


            m_Status = UnZipAgentStatus.SUCCESS;
        }

        /// <summary>
        /// The iterator body runs one step per UpdateExtract. Example: an archive with three file
        /// entries takes four MoveNext calls, one per file, and the fourth ends the loop and sets
        /// SUCCESS; the next agent update fires the success callback. Entries with empty names or
        /// that are not files are skipped without using up a step.
        /// </summary>
        IEnumerator<bool> ExtractProgress()
        {
            entrySize = m_zipFile.Size;

            // When IsEnabledEntryEnumerator is false, nothing is written and the task still ends
            // as SUCCESS.
            if (m_zipFile.IsEnabledEntryEnumerator)
            {
                if (!Directory.Exists(m_UnZipTargetPath))
                    Directory.CreateDirectory(m_UnZipTargetPath);
                // The archive opened by BeginExtract is closed, and the file is opened again
                // before the entries are enumerated.
                m_zipFile.Close();
                Stream inputStream = File.OpenRead(m_SourceFileName);
                m_zipFile = new ZipFile(inputStream);
                var enumerator = m_zipFile.GetEnumerator();
                ZipEntry curEntry = null;
                totalStageProgress = 0f;
                while (enumerator.MoveNext())
                {
                    curEntry = (ZipEntry)enumerator.Current;
                    if (string.IsNullOrEmpty(curEntry.Name))
                        continue;
                    string filePath = Path.Combine(m_UnZipTargetPath, curEntry.Name);
                    if (!curEntry.IsFile)
                    {
                        continue;
                    }
                    string fileDir = Path.GetDirectoryName(filePath);

                    // When the entry's folder is missing, DataSourceAddress.FromName is called for
                    // that folder, or, for names starting with '//', for the HotResources folder
                    // under the target if that folder is missing; the returned objects are not
                    // kept.
                    if (!Directory.Exists(fileDir))
                    {
                        if (curEntry.Name.StartsWith("//"))
                        {
                            if (!Directory.Exists(m_UnZipTargetPath + "/" + "HotResources"))
                            {
                                DataSourceAddress info = DataSourceAddress.FromName(m_UnZipTargetPath + "/" + "HotResources");
                            }

                        }
                        else
                        {
                            DataSourceAddress info = DataSourceAddress.FromName(fileDir);
                        }

                    }
                    // Each target path is added only once, even if several entries resolve to it.
                    if (!filesProcessed.Contains(filePath))
                        filesProcessed.Add(filePath);

                    Stream inputStream2 = m_zipFile.GetInputStream(curEntry);
                    FileStreamWithLength fileStreamWithLength = new FileStreamWithLength(inputStream2);
                    fileStreamWithLength.SetLength(curEntry.Size);

                    // The output folder is the target directory combined with
                    // dataSourceAddress.path, and CreateAndWrite then adds the entry name to it.
                    DataSourceAddress dataSourceAddress = DataSourceAddress.FromName(curEntry.Name,truncate :true);
                    dataSourceAddress.stream = fileStreamWithLength;

                    dataSize = fileStreamWithLength.FileLength;
                    maxSize = dataSize;

                    // The counters and the buffer size are reset for each entry because
                    // StreamUtils_Copy works on these fields.
                    bufferSize = 20 * 1024;
                    buffer = new byte[bufferSize];
                    offset = 0;
                    m_fileLength = 0;
                    // The result is not read, so a rejected or failed entry does not stop the loop
                    // or change the agent status.
                    CreateAndWrite(curEntry, dataSourceAddress, Path.Combine(m_UnZipTargetPath, dataSourceAddress.path));
                    curEntry = null;

                    // Yielding after each file spreads the writes over frames.
                    yield return true;
                }
                m_IsExtractRunning = false;
                elapseTime += Time.deltaTime;
                m_Status = UnZipAgentStatus.SUCCESS;
            }
            else
            {
                Debug.Log("IsENabled EntryEnumerator is false");
                m_IsExtractRunning = false;
                m_Status = UnZipAgentStatus.SUCCESS;
            }
            // Clears the static list for every agent at once when this run ends.
            filesProcessed.Clear();
            yield return false;
        }
        #endregion
    }
