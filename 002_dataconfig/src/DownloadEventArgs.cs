/// <summary>
/// What the download component broadcasts (MSG_ON_DOWNLOAD_START/UPDATE/SUCCESS/FAILURE): the
/// task's serial id and paths, the bytes in its file so far, and on failure the error code
/// (Kernel.DownloadManage.DownloadErrorCode) and message.
/// </summary>
public class DownloadEventArgs
{
    public int SerialId { get; private set; }

    public string DownloadUrl { get; private set; }

    public string DownloadPath { get; private set; }

    public long SavedLength { get; private set; }

    public float DownloadProgress { get; private set; }

    public int ErrorCode { get; private set; }

    public string ErrorMessage { get; private set; }

    public static DownloadEventArgs Create(int serialId, string downloadUrl, string downloadPath, long savedLength, float progress)
    {
        DownloadEventArgs e = new DownloadEventArgs();
        e.SerialId = serialId;
        e.DownloadUrl = downloadUrl;
        e.DownloadPath = downloadPath;
        e.SavedLength = savedLength;
        e.DownloadProgress = progress;
        return e;
    }

    public static DownloadEventArgs CreateFailure(int serialId, string downloadUrl, string downloadPath, int errorCode, string errorMessage)
    {
        DownloadEventArgs e = Create(serialId, downloadUrl, downloadPath, 0, 0f);
        e.ErrorCode = errorCode;
        e.ErrorMessage = errorMessage;
        return e;
    }
}
