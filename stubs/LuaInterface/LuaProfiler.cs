// Stand-in for tolua's LuaProfiler (tolua runtime, extended by the game with the engine profiler's
// memory readings): named samples scripts open and close by id, and memory figures, which come
// from the .NET heap here (there is no native engine heap or graphics driver).
using System;
using System.Collections.Generic;

public static class LuaProfiler
{
    /// <summary>The sample names; a sample's id is its index here.</summary>
    public static List<string> list = new List<string>();

    private static readonly Stack<string> s_Open = new Stack<string>();
    private static uint s_TempAllocatorSize = 256 * 1024;

    public static void Clear()
    {
        list.Clear();
        s_Open.Clear();
    }

    /// <summary>The id of the sample name, added on first ask.</summary>
    public static int GetID(string name)
    {
        int id = list.IndexOf(name);
        if (id < 0)
        {
            id = list.Count;
            list.Add(name);
        }
        return id;
    }

    public static void BeginSample(int id)
    {
        s_Open.Push(id >= 0 && id < list.Count ? list[id] : null);
    }

    public static void EndSample()
    {
        if (s_Open.Count > 0) s_Open.Pop();
    }

    public static void BeginThreadProfiling(string threadGroupName, string threadName)
    {
    }

    public static void EndThreadProfiling()
    {
    }

    public static long GetMonoHeapSizeLong() { return GC.GetGCMemoryInfo().HeapSizeBytes; }

    public static long GetMonoUsedSizeLong() { return GC.GetTotalMemory(false); }

    public static long GetAllocatedMemoryForGraphicsDriver() { return 0; }

    public static long GetRuntimeMemorySizeLong(UnityEngine.Object o) { return 0; }

    public static uint GetTempAllocatorSize() { return s_TempAllocatorSize; }

    public static long GetTotalAllocatedMemoryLong() { return GC.GetTotalMemory(false); }

    public static long GetTotalUnusedReservedMemoryLong()
    {
        return Math.Max(0, GetMonoHeapSizeLong() - GetMonoUsedSizeLong());
    }

    public static bool SetTempAllocatorRequestedSize(uint size)
    {
        s_TempAllocatorSize = size;
        return true;
    }
}
