namespace Kernel.DownloadManage
{
    /// <summary>
    /// Error codes a failed download reports (DownloadHelperEventArgs.ErrorCode, DownloadEventArgs.ErrorCode).
    /// </summary>
    public enum DownloadErrorCode
    {
        None = 0,
        NetError = 1,
        Timeout = 2,
        FileError = 3,
        MD5Error = 4,
        InternalErr = 5,
    }
}
