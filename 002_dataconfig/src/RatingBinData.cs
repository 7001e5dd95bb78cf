/*
 * Supplies the level table each scoring parameter searches. Every getter returns a new empty list,
 * so ComputeValue finds no range and returns -1.
 */
using System.Collections.Generic;
public class RatingBinData
{

    public static List<LevelValue> GetCpuHzArray()
    {
        var lv = new List<LevelValue>();
        return lv;
    }

    public static List<LevelValue> GetCpuCountArray()
    {
        var lv = new List<LevelValue>();
        return lv;
    }

    public static List<LevelValue> GetMemeryArray()
    {
        var lv = new List<LevelValue>();
        return lv;
    }

    public static List<LevelValue> GetOSVersionArray()
    {
        var lv = new List<LevelValue>();
        return lv;
    }
}
