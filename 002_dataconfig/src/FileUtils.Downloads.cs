/// <summary>
/// File helpers that read the download manager's sub-package lookups.
/// </summary>
public static partial class FileUtils
{
    /// <summary>
    /// The sub-package folder a downloaded resource sits in under the persist path (see
    /// PlayingDownloadMgr.GetResSubDic).
    /// </summary>
    public static string GetResSubDic(string resName)
    {
        return PlayingDownloadMgr.GetResSubDic(resName);
    }
}
