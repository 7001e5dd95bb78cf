using System;
using System.IO;

namespace Tests.Config
{
    /// <summary>
    /// Puts the config tables that ship with the game (copied to the test output as
    /// data/StreamingAssets/ConfigData) where the engine stand-in's streamingAssetsPath points, and
    /// starts from an unloaded store.
    /// </summary>
    static class ConfigData
    {
        public static void Install()
        {
            string from = Path.Combine(AppContext.BaseDirectory, "data", "StreamingAssets", GDataCPPRelated.DATA_FOLDER);
            string to = GDataCPPRelated.DataFolder;
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from, "*.bytes"))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
            }
            GDataCPPRelated.UnloadResBinData();
        }
    }
}
