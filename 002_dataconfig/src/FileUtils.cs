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
}
