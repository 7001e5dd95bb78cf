/*
 * Debug helpers. They time code between paired calls by key, log and unload the loaded
 * AssetBundles, report heap size, look up assets in loaded bundles and forward reference-count
 * analysis to ResourceManager. All output goes to the Unity console.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class ProfileDebugTool
{
    /// <summary>
    /// Start mark for LogTime: real time in seconds and the frame number.
    /// </summary>
    private class DebugData
    {
        public float time;
        public int frameCount;
    }

    /// <summary>
    /// Open timing marks by key; an entry lives from the first LogTime call with that key to the
    /// second.
    /// </summary>
    private static Dictionary<string, DebugData> timeLog = new Dictionary<string, DebugData>();

    /// <summary>
    /// 第一次调用记录时间，第二次调用打印耗时
    /// </summary>
    public static void LogTime(string key)
    {
        if (string.IsNullOrEmpty(key))
        {
            return;
        }
        // A second call with the same key logs the elapsed time and removes the key, so a third
        // call starts a new measurement. For example, marks at 2.000 s on frame 100 and 2.050 s on
        // frame 103 log 50 ms and a frame difference of 3.
        DebugData data = null;
        timeLog.TryGetValue(key, out data);
        if (data != null)
        {
            float costTime = Time.realtimeSinceStartup - data.time;
            int frameDelta = Time.frameCount - data.frameCount;
            Debug.Log(string.Format("<color=#FF0000> {0} 时间 = {1}毫秒  上一帧 = {2} 当前帧 = {3}  frameCount相差 = {4} </color>", key, costTime * 1000f, data.frameCount, Time.frameCount, frameDelta));
            timeLog.Remove(key);
            return;
        }
        DebugData newData = new DebugData();
        newData.time = Time.realtimeSinceStartup;
        newData.frameCount = Time.frameCount;
        timeLog[key] = newData;
    }

    public static void PrintAllUnloadBundles()
    {
        // Logs the count and names of every AssetBundle loaded right now.
        IEnumerable<AssetBundle> allAssetBundles = AssetBundle.GetAllLoadedAssetBundles();
        Debug.Log("PrintAllUnloadBundles() allAssetBundles.AllCount = " + allAssetBundles.Count());
        foreach (AssetBundle bundle in allAssetBundles)
        {
            Debug.Log(bundle.name);
        }
    }

    public static void PrintAllUnloadBundlesCount()
    {
        IEnumerable<AssetBundle> allAssetBundles = AssetBundle.GetAllLoadedAssetBundles();
        Debug.Log("PrintAllUnloadBundles() allAssetBundles.AllCount = " + allAssetBundles.Count());
    }

    public static void UnloadAllBundles(bool isUnloadInstance = false)
    {
        // Passing true also unloads objects already loaded from the bundles, as Unity's
        // UnloadAllAssetBundles defines.
        AssetBundle.UnloadAllAssetBundles(isUnloadInstance);
    }

    public static float GetUsedHeapSize()
    {
        // The long byte count is converted to float on return.
        return UnityEngine.Profiling.Profiler.usedHeapSizeLong;
    }

    /// <summary>
    /// 查询指定AB中的所有资源名字
    /// </summary>
    public static void QueryAllAssetsInAB(string assetBundleName)
    {
        Debug.Log(string.Format("开始查询指定AB中的所有资源名字 QueryAllAssetsInAB（{0}） ", assetBundleName));
        if (string.IsNullOrEmpty(assetBundleName))
        {
            Debug.Log("查询失败！");
            return;
        }
        // Matches the bundle name exactly and stops at the first match.
        foreach (AssetBundle bundle in AssetBundle.GetAllLoadedAssetBundles())
        {
            if (assetBundleName == bundle.name)
            {
                string[] assetNames = bundle.GetAllAssetNames();
                Debug.Log(string.Format("查询指定AB中的所有资源名字QueryAllAssetsInAB({0}) 查询结果为：", assetBundleName));
                foreach (string assetName in assetNames)
                {
                    Debug.Log(string.Format("assetBundleName = {0} : {1}", assetBundleName, assetName));
                }
                return;
            }
        }
        Debug.Log(string.Format("查询指定AB中的所有资源名字QueryAllAssetsInAB({0}) 查询失败！没有找到对应的AB", assetBundleName));
    }

    /// <summary>
    /// 查询指定资源属于哪个AB
    /// </summary>
    public static void QueryAssetsWhereAB(string assetName)
    {
        Debug.Log(string.Format("开始查询指定资源属于那个AB. QueryAssetsWhereAB({0}) ", assetName));
        if (string.IsNullOrEmpty(assetName))
        {
            Debug.Log("查询失败！");
            return;
        }
        // Bundle asset names are lowercase paths, so the input is lowercased; otherwise it must
        // match the stored path exactly. The search stops at the first bundle that contains it.
        assetName = assetName.ToLower();
        foreach (AssetBundle bundle in AssetBundle.GetAllLoadedAssetBundles())
        {
            foreach (string name in bundle.GetAllAssetNames())
            {
                if (name == assetName)
                {
                    Debug.Log(string.Format("查询指定资源属于那个AB. QueryAssetsWhereAB({0}) 资源包含在AB名字为{1}中", assetName, bundle.name));
                    return;
                }
            }
        }
        Debug.Log(string.Format("查询指定资源属于那个AB. QueryAssetsWhereAB({0}) 查询失败！没有找到对应的AB", assetName));
    }

    public static void AnalysisABRefCount()
    {
        Best.ResourceSys.ResourceManager.Instance().AnalysisABRefCount();
    }
}
