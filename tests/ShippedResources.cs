// Puts the shipped Resources (002_dataconfig/data/Resources, copied to the test output as
// data/Resources: asset descriptions, level data) where the engine stand-in's Resources root points,
// and the shipped tag manager settings (data/TagManager.txt) in its data folder, as the start finds
// them next to the program, before any test runs.
using System;
using System.IO;
using System.Runtime.CompilerServices;

static class ShippedResources
{
    [ModuleInitializer]
    internal static void Install()
    {
        string from = Path.Combine(AppContext.BaseDirectory, "data", "Resources");
        foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
        {
            string to = Path.Combine(UnityEngine.Resources.Root, Path.GetRelativePath(from, file));
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Copy(file, to, true);
        }
        File.Copy(Path.Combine(AppContext.BaseDirectory, "data", "TagManager.txt"), Path.Combine(UnityEngine.Application.dataPath, "TagManager.txt"), true);
    }
}
