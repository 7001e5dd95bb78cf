/// <summary>
/// Download checks.
/// </summary>
public static class DownloadTool
{
    /// <summary>True when the file's MD5 is the given one (hex, either case).</summary>
    public static bool CheckFileMd5(string path, string md5)
    {
        return string.Equals(FileUtils.getFileMd5(path), md5, System.StringComparison.OrdinalIgnoreCase);
    }
}
