using System.IO;
using LitJson;
using UnityEngine;

/// <summary>
/// Reads the build manifest (StreamingAssets/BuildManifest.bytes, JSON) once and hands out the
/// same instance. A build without the file runs as a development build with default values.
/// </summary>
public static class BuildManifestUtility
{
    public const string FileName = "BuildManifest.bytes";

    private static Best.BuildManifest s_Manifest;

    public static Best.BuildManifest GetBuildManifest()
    {
        if (s_Manifest == null)
        {
            string path = Path.Combine(Application.streamingAssetsPath, FileName);
            if (File.Exists(path))
            {
                s_Manifest = JsonMapper.ToObject<Best.BuildManifest>(File.ReadAllText(path));
            }
            else
            {
                s_Manifest = new Best.BuildManifest();
            }
        }
        return s_Manifest;
    }
}
