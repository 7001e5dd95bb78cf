namespace Kernel.DownloadManage
{
    /// <summary>
    /// One file to fetch: from DownloadUrl into DownloadPath (written as DownloadPath.download until
    /// complete). FileLength 0 skips the length check; MD5 is checked when NeedCheckMD5 is set.
    /// Timeout is in seconds without any bytes; RetryCount counts the attempts that failed.
    /// </summary>
    public class DownloadTask
    {
        public DownloadTaskStatus Status;

        public string DownloadUrl;

        public string DownloadPath;

        public int FileLength;

        public bool NeedCheckMD5;

        public string MD5;

        public int FlushSize = 64 * 1024;

        public float Timeout = 30f;

        public int RetryCount;

        public object UserData;

        public DownloadTask(string downloadUrl, string downloadPath, int fileLength, string md5, object userData)
        {
            DownloadUrl = downloadUrl;
            DownloadPath = downloadPath;
            FileLength = fileLength;
            MD5 = md5;
            NeedCheckMD5 = !string.IsNullOrEmpty(md5);
            UserData = userData;
            Status = DownloadTaskStatus.Todo;
        }
    }
}
