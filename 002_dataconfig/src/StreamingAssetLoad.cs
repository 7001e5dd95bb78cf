using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Reads files shipped in StreamingAssets by their path relative to that folder. On Android they
/// lie inside the package; here they lie in Application.streamingAssetsPath as plain files, so a
/// file is found at offset 0 of its own path.
/// </summary>
public class StreamingAssetLoad
{
    private static string s_Root;

    public static void Init()
    {
        s_Root = Application.streamingAssetsPath;
    }

    public static void Release()
    {
        s_Root = null;
    }

    private static string FullPath(string relativePath)
    {
        if (s_Root == null)
        {
            Init();
        }
        return Path.Combine(s_Root, relativePath);
    }

    public static bool HasStreamingFile(string relativePath)
    {
        return File.Exists(FullPath(relativePath));
    }

    /// <summary>The file opened for reading, or null when it is not shipped.</summary>
    public static Stream GetFile(string relativePath)
    {
        string path = FullPath(relativePath);
        if (!File.Exists(path))
        {
            return null;
        }
        return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
    }

    /// <summary>Where the file's bytes lie: the file to open and the offset in it; false when not shipped.</summary>
    public static bool GetFile(string relativePath, out string filePath, out int offset)
    {
        filePath = FullPath(relativePath);
        offset = 0;
        if (!File.Exists(filePath))
        {
            filePath = null;
            return false;
        }
        return true;
    }

    /// <summary>Calls back with the relative path of every shipped file.</summary>
    public static void EachAllFile(Action<string> callback)
    {
        string root = FullPath(string.Empty);
        if (!Directory.Exists(root))
        {
            return;
        }
        foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
        {
            callback(Path.GetRelativePath(root, file).Replace('\\', '/'));
        }
    }
}
