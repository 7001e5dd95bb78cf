using System.IO;
using UnityEngine;

/// <summary>
/// Puts the game's shipped data (copied to the test output as data/Resources and
/// data/StreamingAssets) where the engine stand-in's data folder points, as the start has it.
/// </summary>
static class ShippedData
{
    public static void Install()
    {
        string shipped = Path.Combine(System.AppContext.BaseDirectory, "data");
        foreach (string file in Directory.GetFiles(shipped, "*", SearchOption.AllDirectories))
        {
            string to = Path.Combine(Application.dataPath, Path.GetRelativePath(shipped, file));
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Copy(file, to, true);
        }
    }
}
