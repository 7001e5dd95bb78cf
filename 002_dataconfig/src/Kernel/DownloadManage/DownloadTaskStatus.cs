namespace Kernel.DownloadManage
{
    /// <summary>
    /// A download task's stage: Todo (waiting for its file), Doing (bytes arriving), BeforeDone
    /// (all bytes received, the last writes and checks pending), Done, Error (to be retried), Stop.
    /// </summary>
    public enum DownloadTaskStatus
    {
        Todo = 0,
        Doing,
        BeforeDone,
        Done,
        Error,
        Stop,
    }
}
