/*
 * Declares a record pairing a point name with a memory count, and a static list typed to hold such
 * records.
 */
using System.Collections.Generic;

public class Meminfo
{
    public struct MemPointInfo
    {
        public string point;
        public int memCount;
    }
    public static List<MemPointInfo> memPointInfoList;

    public static void AddMemPointInfo(string name)
    {
    }

    public static void PrintAllMemPoints()
    {
    }

}
