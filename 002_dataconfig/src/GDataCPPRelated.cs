using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Starts and stops the config store (dataconfig.GData): Init loads the table files shipped under
/// StreamingAssets/ConfigData (a table an update brought in place of the shipped one), and an
/// unload tells every registered cache to drop what it read.
/// </summary>
public static class GDataCPPRelated
{
    public const string DATA_FOLDER = "ConfigData";

    private static readonly List<Action> s_unloadCallbacks = new List<Action>();

    public static string DataFolder
    {
        get { return Path.Combine(Application.streamingAssetsPath, DATA_FOLDER); }
    }

    /// <summary>Loads the tables once; a later call while they are loaded does nothing.</summary>
    public static void Init()
    {
        if (dataconfig.GData.IsLoaded)
        {
            return;
        }
        int count = dataconfig.GData.LoadFolder(DataFolder);
        if (count == 0)
        {
            Debug.LogError("no config data in " + DataFolder);
            return;
        }
        // A table an update brought (recorded as ConfigData/<file>) is read in place of the shipped one.
        foreach (string file in Directory.GetFiles(DataFolder, "*.bytes"))
        {
            string name = DATA_FOLDER + "/" + Path.GetFileName(file);
            string updated = Best.AssetBundleExistsInfo.CheckFileType(name) == Best.FileFixType.Normal ? Best.BundleConfig.UpdatedFilePath(name) : null;
            if (updated != null)
            {
                dataconfig.GData.LoadTable(Path.GetFileNameWithoutExtension(file), File.ReadAllBytes(updated));
            }
        }
    }

    /// <summary>Tells the caches to drop their rows, then frees the store.</summary>
    public static void UnloadResBinData()
    {
        foreach (Action callback in s_unloadCallbacks.ToArray())
        {
            callback();
        }
        dataconfig.GData.UnloadAll();
    }

    public static void AddUnloadResBinDataCB(Action callback)
    {
        s_unloadCallbacks.Add(callback);
    }

    public static void RemoveUnloadResBinDataCB(Action callback)
    {
        s_unloadCallbacks.Remove(callback);
    }
}
