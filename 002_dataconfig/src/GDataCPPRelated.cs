using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Starts and stops the config store (dataconfig.GData): Init loads the table files shipped under
/// StreamingAssets/ConfigData, and an unload tells every registered cache to drop what it read.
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
