// Stand-in for UnityEngine.Profiling.Profiler (Unity engine): memory figures of the managed heap.
namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        /// <summary>Bytes of the managed heap in use.</summary>
        public static uint GetMonoUsedSize() { return (uint)System.GC.GetTotalMemory(false); }

        /// <summary>Bytes the managed heap has reserved.</summary>
        public static uint GetMonoHeapSize() { return (uint)System.GC.GetGCMemoryInfo().HeapSizeBytes; }

        /// <summary>Bytes of heap in use (the managed heap here).</summary>
        public static long usedHeapSizeLong { get { return System.GC.GetTotalMemory(false); } }
    }
}
