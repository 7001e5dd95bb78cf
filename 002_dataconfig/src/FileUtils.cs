using System.IO;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// File and digest helpers.
/// </summary>
public static class FileUtils
{
    public static byte[] getFileBytes(string path)
    {
        return File.ReadAllBytes(path);
    }

    public static string getFileString(string path)
    {
        return File.ReadAllText(path);
    }

    /// <summary>
    /// MD5 of the UTF-8 text, as 32 lower-case hex digits.
    /// </summary>
    public static string getStringMd5(string str)
    {
        byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(str));
        StringBuilder sb = new StringBuilder(32);
        foreach (byte b in hash)
            sb.Append(b.ToString("x2"));
        return sb.ToString();
    }
    /// <summary>
    /// MD5 of the file's bytes, as 32 lower-case hex digits.
    /// </summary>
    public static string getFileMd5(string path)
    {
        using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
        {
            return getFileStreamMd5(fs);
        }
    }

    /// <summary>
    /// MD5 of the stream from its current position to the end, as 32 lower-case hex digits.
    /// </summary>
    public static string getFileStreamMd5(Stream stream)
    {
        byte[] hash = MD5.HashData(stream);
        StringBuilder sb = new StringBuilder(32);
        foreach (byte b in hash)
            sb.Append(b.ToString("x2"));
        return sb.ToString();
    }

    /// <summary>
    /// Moves the file to its new name; an existing target is replaced when overwrite is set.
    /// </summary>
    public static void renameFile(string from, string to, bool overwrite)
    {
        File.Move(from, to, overwrite);
    }

    /// <summary>
    /// The sub-package folder a downloaded resource sits in under the persist path (see
    /// PlayingDownloadMgr.GetResSubDic).
    /// </summary>
    public static string GetResSubDic(string resName)
    {
        return PlayingDownloadMgr.GetResSubDic(resName);
    }
}
