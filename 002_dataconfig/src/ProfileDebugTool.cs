/*
 * Debug helpers. LogTime prints a timestamp, the milliseconds since the previous LogTime call and
 * the calling method, using s_dwLastTime shared by all calls. UnloadAllBundles frees bundles by
 * one of two paths chosen by its flag, and GetUsedHeapSize reports the profiler heap figure.
 * QueryAllAssetsInAB loads one bundle file and logs every asset in it.
 */
using UnityEngine;
using UnityEngine.Profiling;
using System;
using System.Reflection;
using SBCommon;

//-------------------------------

public class ProfileDebugTool
{
    /// <summary>
    /// Zero until the first LogTime, so the first delta equals the raw tick count.
    /// </summary>
    static int s_dwLastTime = 0;                    //miliseconds 毫秒

    public static void LogTime(string addMark = "")
    {
        int currTime = Environment.TickCount;
        int delta = currTime - s_dwLastTime;

        System.Diagnostics.StackTrace stack_trace = new System.Diagnostics.StackTrace();
        // Frame 1 is the method that called LogTime.
        System.Diagnostics.StackFrame stack_frame = stack_trace.GetFrame(1);
        System.Reflection.MethodBase method_bass = stack_frame.GetMethod();
        string methodName = method_bass.Name;
        System.DateTime dt = System.DateTime.Now;
        string strlog = dt.ToString("[MM/dd/yyyy hh:mm:ss.fffffff tt] ======================================>>> ")
                        + Environment.NewLine + "current ms: " + currTime + "    delta: " + delta
                        + Environment.NewLine + "    public: " + "[" + method_bass.DeclaringType.ToString() + "." + methodName + "]"
                        + Environment.NewLine + "    LogTime Mark:" + addMark;

        DebugUtility.LogWithColor(HdgLogType.CustomCategory, LogColor.ForestGreen, LogColor.White, strlog);

        // Read again after logging, so the next delta excludes the time spent building and writing
        // this message.
        s_dwLastTime = Environment.TickCount;
    }

    public static void PrintAllUnloadBundles()
    {
    }

    public static void PrintAllUnloadBundlesCount()
    {
    }

    public static void UnloadAllBundles(bool force = false)
    {
        // force takes the C.UnloadAllAsset path and returns; otherwise
        // AssetBundleManager.CheckAndClearMemory(0) runs.
        if (force)
        {
            C.UnloadAllAsset();
            return;
        }
        AssetBundleManager.Instance.CheckAndClearMemory(0);        
    }

    public static float GetUsedHeapSize()
    {
        // Bytes to MiB, then halved: 8388608 bytes gives 8, and then 4.
        return Profiler.usedHeapSize / (1024f*1024f) / 2;
    }

    public static void QueryAllAssetsInAB(string filepath)
    {
        // The path is resolved under "DataFolder/StreamingAssets/", and the whole file is read and
        // loaded from memory.
        AssetBundle ab = AssetBundle.LoadFromMemory(File.as_xl_file_data(C.Make("DataFolder/StreamingAssets/" + filepath)).buffer);
        if (ab != null)
        {
            DebugUtility.LogWithColor(HdgLogType.AssertCategory, "QueryAllAssetsInAB Msg ab: " + filepath);
            UnityEngine.Object[] objs = ab.LoadAllAssets();
            if (objs != null)
            {
                for (int index = 0; index < objs.Length; index++)
                {
                    UnityEngine.Object obj = objs[index];
                    DebugUtility.LogWithColor(HdgLogType.AssertCategory, "QueryAllAssetsInAB Msg load: " + obj + ", path: "
                  + obj.name);
                }
            }
            // Unload(false) frees the bundle but keeps the objects just loaded from it.
            ab.Unload(false);

            return;
        }
        // A null bundle from LoadFromMemory is reported in red.
        DebugUtility.LogWithColorFormat(HdgLogType.AssertCategory, LogColor.Red, "Cann't find [{0}]! May be it doesn't exsit.", filepath);
  }

    public static void QueryAssetsWhereAB(string filepath)
    {
    }

    public static void AnalysisABRefCount()
    {
    }

}
