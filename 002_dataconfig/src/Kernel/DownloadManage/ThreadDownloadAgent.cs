/*
 * Downloads a file through a helper while a background worker thread does all the disk work,
 * resuming from an existing .download file and renaming it into place after verification. Each
 * helper byte callback copies its chunk into a pooled SimpleDownloadArgs and queues it, and the
 * worker writes the queued chunks. The two threads hand off through WriteFileInfo: the worker
 * posts a status, Update on the main thread acts on it and, for some statuses, sets it back to
 * None, and the worker acts only while it is None. The queue, the pool and WriteFileInfo are
 * guarded by the per-agent lock.
 */
using System.IO;
using System.Threading;
using System.Collections.Generic;
using UnityEngine;
using System;
namespace Kernel.DownloadManage
{
    /// <summary>
    /// 下载历史状态
    /// </summary>
    public struct DownloadFileInfo
    {
        /// <summary>
        /// 下载文件状态
        /// </summary>
        public DownloadFileStatus FileStatus;
        /// <summary>
        /// 附加信息
        /// </summary>
        public string ExString;
        /// <summary>
        /// 下载长度
        /// </summary>
        public int Length { get; private set; }
        /// <summary>
        /// 下载进度
        /// </summary>
        public float DownloadProgress { get; private set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public DownloadFileInfo(DownloadFileStatus status)
        {
            FileStatus = status;
            ExString = "";
            Length = 0;
            DownloadProgress = 0f;
        }
        /// <summary>
        /// 设置下载文件状态
        /// </summary>
        public void SetFileInfo(DownloadFileStatus status, string ex, int len, float progress)
        {
            // The struct is mutable, and the agent calls SetFileInfo on its field directly, so the
            // stored status changes in place; called on a copy, it would change nothing.
            FileStatus = status;
            ExString = ex;
            Length = len;
            DownloadProgress = progress;
        }
        /// <summary>
        /// 设置下载文件状态
        /// </summary>
        public void SetFileInfo(DownloadFileStatus status, string ex)
        {
            FileStatus = status;
            ExString = ex;
            // This overload zeroes Length and progress, so a status set through it carries no
            // chunk data.
            Length = 0;
            DownloadProgress = 0f;
        }
    }
    /// <summary>
    /// 线程下载代理
    /// </summary>
    public class ThreadDownloadAgent : DownloadAgentBase
    {
        /// <summary>
        /// Each agent has its own lock and writer status, so agents do not take each other's
        /// signals.
        /// </summary>
        private readonly object lockObj = new object();
        private DownloadFileInfo WriteFileInfo;
        protected override object SyncRoot { get { return lockObj; } }
        private Thread WriteDownloadFileThread = null;
        private Queue<SimpleDownloadArgs> DownloadFileArgsQueue;
        /// <summary>
        /// 缓冲池
        /// </summary>
        private Queue<SimpleDownloadArgs> DownloadFileArgsPool;
        /// <summary>
        /// 子线程休眠时间(ms)
        /// </summary>
        private int SleepTime = 20;
        /// <summary>
        /// 线程下载代理构造函数
        /// </summary>
        public ThreadDownloadAgent()
        {
            // Sets how long the worker sleeps between loop passes, replacing the 20 ms default.
            SleepTime = (int)QualitySettingMgr.GetDownloadSleepTime();
            WriteFileInfo = new DownloadFileInfo(DownloadFileStatus.None);
            DownloadFileArgsQueue = new Queue<SimpleDownloadArgs>();
            DownloadFileArgsPool = new Queue<SimpleDownloadArgs>();
        }
        public override void Update(float realElapseSeconds)
        {
            if (Paused) return;
            // The worker's status is handled before the task switch, so a Create or Flush posted
            // since the last frame is acted on in this same Update.
            OnUpdateDownloadFileInfo();
            RunningTasks(realElapseSeconds);
        }
        /// <summary>
        /// 执行下载代理任务
        /// </summary>
        private void RunningTasks(float realElapseSeconds)
        {
            if (GetTaskQueueCount() <= 0) return;
            PeekTaskQueue();
            switch (CurTask.Status)
            {
                case DownloadTaskStatus.Todo:
                    if (WriteDownloadFileThread == null)
                    {
                        WriteDownloadFileThread = new Thread(OnThreadWriteDownloadFile);
                        WriteDownloadFileThread.IsBackground = true;
                        WriteDownloadFileThread.Start();
                    }
                    break;
                case DownloadTaskStatus.Doing:
                    CheckIsTimeout(realElapseSeconds);
                    break;
                case DownloadTaskStatus.Done:
                    // DownloadedLength counts only the bytes written in this session, so a resumed
                    // download reports less than the file size.
                    DequeueTaskQueue();
                    if (DownloadAgentSuccess != null)
                        DownloadAgentSuccess(this, DownloadedLength);
                    // Reset sets WriteFileInfo back to None, which lets the idle worker act on the
                    // next task.
                    Reset();
                    break;
                case DownloadTaskStatus.Error:
                    string File = string.Format("{0}.download", CurTask.DownloadPath);
                    // Under the lock, so the worker does not open the file anew between the two.
                    lock (lockObj)
                    {
                        Reset();
                        if (System.IO.File.Exists(File))
                            System.IO.File.Delete(File);
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 启动当前任务
        /// </summary>
        private void StartCurTask()
        {
            if (CurTask == null || m_Helper == null || Paused)
                return;
            if (DownloadAgentStart != null)
                DownloadAgentStart(this);
            CurTask.Status = DownloadTaskStatus.Doing;
            if (StartLength > 0)
            {
                // The .download file already holds at least FileLength bytes. Completion is
                // reported with zero new bytes and no request is made. With FileLength 0 (length
                // unknown) the partial file is always resumed from its end.
                if (CurTask.FileLength > 0 && StartLength >= CurTask.FileLength)
                {
                    DownloadHelperEventArgs arg = DownloadHelperEventArgs.Create(0);
                    OnDownloadHelperComplete(null, arg);
                }
                else
                {
                    // The size of the existing partial file is passed as the start position.
                    m_Helper.Download(CurTask.DownloadUrl, StartLength, CurTask.UserData);
                }
            }
            else
            {
                m_Helper.Download(CurTask.DownloadUrl, CurTask.UserData);
            }
        }
        /// <summary>
        /// 下载代理更新字节回调函数
        /// </summary>
        public override void OnDownloadHelperUpdateBytesImpl(object sender, DownloadHelperEventArgs e)
        {
            // The bytes are copied into a pooled buffer here and written later by the worker
            // thread.
            // Under the lock: the worker takes from the queue and returns to the pool under it.
            lock (lockObj)
            {
                // Copying here separates the queued chunk from the buffer in e, which the caller
                // may reuse once this returns.
                SimpleDownloadArgs SimpleArgs = GetSimpleDownloadArgs(e.GetBytes(), e.Offset, e.Length, e.DownloadProgress);
                DownloadFileArgsQueue.Enqueue(SimpleArgs);
            }
        }
        /// <summary>
        /// 下载完成校验
        /// </summary>
        private void OnDownloadHelperBeforeDone()
        {
            // Example: resuming from 1000 bytes and receiving 500 should leave SavedLength at
            // 1500. Any other value is logged, but the download is not failed.
            if (SavedLength != StartLength + DownloadedLength)
            {
                Debug.Log("[ThreadDownloadAgent::OnDownloadHelperBeforeDone] "
                    + "SavedLength : " + SavedLength + " ,StartLength : " + StartLength + " ,AllLength : " + (StartLength + DownloadedLength));
                ReleaseLogger.LogWarning("[ThreadDownloadAgent::OnDownloadHelperBeforeDone]", 1, "Admin", "Internal download error.");
            }
        }
        /// <summary>
        /// 下载完成校验
        /// </summary>
        private void BeforeDownloadSuccess()
        {
            // Runs on the worker inside its lock, right after WriteDownloadFileComplete. If an
            // error is already recorded, the task is left as it is.
            if (CurTask == null || CurTask.Status == DownloadTaskStatus.Error
                || WriteFileInfo.FileStatus == DownloadFileStatus.CheckError
                || WriteFileInfo.FileStatus == DownloadFileStatus.FileError)
            {
                Debug.Log("[ThreadDownloadAgent::BeforeDownloadSuccess] Download File error!");
                return;
            }
            // The stream is closed first so the .download file is no longer held open when it is
            // checked and moved.
            if (m_FileStream != null) { m_FileStream.Close(); m_FileStream = null; }
            // Verification happens before the rename, so a failed check leaves the file at
            // DownloadPath as it was. CheckError then surfaces as error code 4 on the main thread.
            if (CurTask.NeedCheckMD5 && CurTask.MD5 != null)
            {
                // 检查MD5
                if (!DownloadTool.CheckFileMd5(string.Format("{0}.download", CurTask.DownloadPath), CurTask.MD5))
                {
                    SetDownloadFileInfo(DownloadFileStatus.CheckError, "md5 verification failed.");
                    return;
                }
            }
            // 检查长度
            if (CurTask.FileLength != 0 && CurTask.FileLength != SavedLength)
            {
                SetDownloadFileInfo(DownloadFileStatus.CheckError, "file length verification failed.");
                return;
            }
            // File.Move throws when the destination exists, so an older copy at DownloadPath is
            // removed first.
            if (File.Exists(CurTask.DownloadPath))
                File.Delete(CurTask.DownloadPath);
            File.Move(string.Format("{0}.download", CurTask.DownloadPath), CurTask.DownloadPath);
            // RunningTasks picks up this Done on the main thread, dequeues the task and raises
            // success.
            CurTask.Status = DownloadTaskStatus.Done;
        }
        /// <summary>
        /// 重置下载历史数据
        /// </summary>
        public override void Reset()
        {
            // Pending chunks go back to the pool unwritten, and WriteFileInfo returns to None so
            // the worker may act again.
            ResetDownloadFileArgs();
            SetDownloadFileInfo(DownloadFileStatus.None, "");
            base.Reset();
        }
        /// <summary>
        /// 清理下载代理资源
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (m_Disposed) return;
            base.Dispose(disposing);
            if (disposing)
            {
                if (WriteDownloadFileThread != null)
                {
                    // The worker loop ends once it sees the agent disposed.
                    WriteDownloadFileThread = null;
                }
                SetDownloadFileInfo(DownloadFileStatus.None, "");
                // Disposes all chunk buffers and sets both queues to null. Because
                // AddDownloadFileArgsToPool checks for null, a chunk returned after this is
                // dropped.
                ClearAllDownloadFileArgs();
            }
        }
        /// <summary>
        /// 设置下载文件状态
        /// </summary>
        private void SetDownloadFileInfo(DownloadFileStatus fileStatus, string exString)
        {
            // The worker already holds this lock when it calls here from its loop. C# locks are
            // reentrant for the same thread, so this does not deadlock.
            lock (lockObj)
            {
                WriteFileInfo.SetFileInfo(fileStatus, exString);
            }
        }
        private void SetDownloadFileInfo(DownloadFileStatus fileStatus, string exString, int len, float progress)
        {
            lock (lockObj)
            {
                WriteFileInfo.SetFileInfo(fileStatus, exString, len, progress);
            }
        }
        /// <summary>
        /// 检验文件状态，文件出现异常，中断下载
        /// </summary>
        private void OnUpdateDownloadFileInfo()
        {
            // Create and Flush are cleared to None once they are handled. CheckError, FileError
            // and Done stay set, which keeps the worker idle until Reset clears them.
            if (WriteFileInfo.FileStatus == DownloadFileStatus.None) return;
            switch (WriteFileInfo.FileStatus)
            {
                case DownloadFileStatus.Create:
                    StartCurTask();
                    SetDownloadFileInfo(DownloadFileStatus.None, "");
                    break;
                case DownloadFileStatus.Flush:
                    // The worker waits for None before it writes again, so at most one chunk is
                    // written and reported per Update.
                    if (DownloadAgentUpdate != null)
                        DownloadAgentUpdate(this, WriteFileInfo.Length, WriteFileInfo.DownloadProgress);
                    SetDownloadFileInfo(DownloadFileStatus.None, "");
                    break;
                case DownloadFileStatus.CheckError:
                    // Code 4 marks a failed MD5 or length check, and ExString carries the reason.
                    OnDownloadHelperError(this, DownloadHelperEventArgs.Create(4, WriteFileInfo.ExString));
                    break;
                case DownloadFileStatus.FileError:
                    // ExString holds the full exception text from the worker's file operation.
                    ProcessStreamIOException(WriteFileInfo.ExString);
                    break;
                case DownloadFileStatus.Done:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 创建下载缓存文件
        /// </summary>
        private void OnCreateDownloadFile()
        {
            if (CurTask == null
                || m_Helper == null
                || Paused
                || WriteFileInfo.FileStatus == DownloadFileStatus.Create)
            {
                return;
            }
            string File = string.Format("{0}.download", CurTask.DownloadPath);
            try
            {
                // 检查是否需要断点续传
                if (System.IO.File.Exists(File))
                {
                    // Resume case. Example: a 4096-byte partial file sets StartLength and
                    // SavedLength to 4096, so the request starts at 4096, and DownloadedLength
                    // starts at 0.
                    m_FileStream = System.IO.File.OpenWrite(File);
                    m_FileStream.Seek(0, SeekOrigin.End);
                    StartLength = SavedLength = (int)m_FileStream.Length;
                    DownloadedLength = 0;
                }
                else
                {
                    string dirPath = Path.GetDirectoryName(CurTask.DownloadPath);
                    if (!Directory.Exists(dirPath))
                        Directory.CreateDirectory(dirPath);
                    m_FileStream = new FileStream(File, FileMode.Create, FileAccess.Write);
                    // For a new file all counters start at 0, so StartCurTask requests the whole
                    // file.
                    StartLength = SavedLength = DownloadedLength = 0;
                }
                // While Create is posted, the worker does nothing more until Update has started
                // the request and cleared the status.
                SetDownloadFileInfo(DownloadFileStatus.Create, "");
            }
            catch (Exception ex)
            {
                // Any exception while opening or creating the file is posted as FileError for the
                // main thread.
                SetDownloadFileInfo(DownloadFileStatus.FileError, ex.ToString());
            }
        }
        /// <summary>
        /// 写入下载文件
        /// </summary>
        private void OnWriteDownloadFile(SimpleDownloadArgs e)
        {
            if (m_FileStream == null || e.Length == 0
                || WriteFileInfo.FileStatus == DownloadFileStatus.FileError
                || WriteFileInfo.FileStatus == DownloadFileStatus.CheckError)
            {
                return;
            }
            try
            {
                m_FileStream.Write(e.GetBytes(), e.Offset, e.Length);
                // m_WaitFlushSize counts bytes since the last flush. DownloadedLength counts this
                // session, and SavedLength counts the whole file, including any resumed part.
                m_WaitFlushSize += e.Length;
                DownloadedLength += e.Length;
                SavedLength += e.Length;
                // Example: with FlushSize 65536 and 16384-byte chunks, the stream is flushed every
                // fourth chunk, or sooner when the queue runs dry.
                if (m_WaitFlushSize >= CurTask.FlushSize || DownloadFileArgsQueue.Count == 0)
                {
                    m_FileStream.Flush();
                    m_WaitFlushSize = 0;
                }
                SetDownloadFileInfo(DownloadFileStatus.Flush, "", e.Length, e.DownloadProgress);
            }
            catch (Exception ex)
            {
                SetDownloadFileInfo(DownloadFileStatus.FileError, ex.ToString());
            }
            finally
            {
                // The chunk goes back to the pool whether or not the write succeeded, so the next
                // callback can reuse its buffer.
                AddDownloadFileArgsToPool(e);
            }
        }
        /// <summary>
        /// 执行最后一次的写入下载文件操作
        /// </summary>
        private void WriteDownloadFileComplete()
        {
            // Done is posted first, and a failed verification overwrites it with CheckError.
            // Either status stays set and keeps the worker idle.
            SetDownloadFileInfo(DownloadFileStatus.Done, null);
            BeforeDownloadSuccess();
        }
        /// <summary>
        /// 子线程：写入文件
        /// </summary>
        public void OnThreadWriteDownloadFile()
        {
            // Each pass does at most one step under the lock: open the file, write one chunk, or
            // verify. Sleeping outside the lock leaves the main thread and the helper callbacks
            // free to take it.
            while (!m_Disposed)
            {
                lock (lockObj)
                {
                    if (!m_Disposed && CurTask != null && !Paused &&
                        WriteFileInfo.FileStatus == DownloadFileStatus.None)
                    {
                        // Doing and BeforeDone both drain the queue. The file is verified only
                        // when the queue is empty in BeforeDone, so no received chunk is left
                        // unwritten.
                        if (CurTask.Status == DownloadTaskStatus.Todo)
                        {
                            OnCreateDownloadFile();
                        }
                        else if (CurTask.Status == DownloadTaskStatus.Doing ||
                            CurTask.Status == DownloadTaskStatus.BeforeDone)
                        {
                            // 取下载数据
                            if (DownloadFileArgsQueue.Count > 0)
                            {
                                // 写入文件
                                OnWriteDownloadFile(DownloadFileArgsQueue.Dequeue());
                            }
                            else if (CurTask.Status == DownloadTaskStatus.BeforeDone)
                            {
                                // 验证数据
                                WriteDownloadFileComplete();
                            }
                            else if(CurTask.Status == DownloadTaskStatus.Stop)
                            {
                                StartCurTask();
                            }
                        }
                    }
                }
                Thread.Sleep(SleepTime);
            }
        }
        /// <summary>
        /// 获取下载数据
        /// </summary>
        private SimpleDownloadArgs GetSimpleDownloadArgs(byte[] data, int offset, int len, float progress)
        {
            SimpleDownloadArgs e = null;
            // A pooled instance is refilled in place, while a new one allocates a
            // CachedBytesLength buffer. The shown code calls this only from the byte callback,
            // under the lock.
            if (DownloadFileArgsPool.Count == 0)
            {
                e = new SimpleDownloadArgs(data, offset, len, progress);
            }
            else
            {
                e = DownloadFileArgsPool.Dequeue();
                e.SetDownloadArgs(data, offset, len, progress);
            }
            return e;
        }
        /// <summary>
        /// 添加下载参数到缓冲池
        /// </summary>
        private void AddDownloadFileArgsToPool(SimpleDownloadArgs SimpleArgs)
        {
            if (DownloadFileArgsPool == null) return;
            DownloadFileArgsPool.Enqueue(SimpleArgs);
        }
        /// <summary>
        /// 重置下载数据
        /// </summary>
        private void ResetDownloadFileArgs()
        {
            if (DownloadFileArgsQueue == null) return;
            // The count is read first because the loop shrinks the queue it walks.
            int Count = DownloadFileArgsQueue.Count;
            for (int i = 0; i < Count; i++)
            {
                DownloadFileArgsPool.Enqueue(DownloadFileArgsQueue.Dequeue());
            }
        }
        /// <summary>
        /// 清理下载数据
        /// </summary>
        private void ClearAllDownloadFileArgs()
        {
            int Count = DownloadFileArgsQueue.Count;
            for (int i = 0; i < Count; i++)
            {
                // The using block disposes each chunk, which drops its buffer.
                using (DownloadFileArgsQueue.Dequeue()) { }
            }
            DownloadFileArgsQueue = null;
            Count = DownloadFileArgsPool.Count;
            for (int i = 0; i < Count; i++)
            {
                using (DownloadFileArgsPool.Dequeue()) { }
            }
            DownloadFileArgsPool = null;
            Util.ClearMemory();
        }
    }
}
