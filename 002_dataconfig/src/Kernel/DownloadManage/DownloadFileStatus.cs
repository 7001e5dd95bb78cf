namespace Kernel.DownloadManage
{
    /// <summary>
    /// What the file-writing thread last posted for the main thread: Create (file opened), Flush
    /// (a chunk written), Done (all written, being verified), or an error (CheckError: md5/length
    /// check failed; FileError: the file could not be opened or written). None: nothing pending.
    /// </summary>
    public enum DownloadFileStatus
    {
        None = 0,
        Create,
        Flush,
        Done,
        CheckError,
        FileError,
    }
}
