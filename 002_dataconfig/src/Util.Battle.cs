using System.Collections.Generic;

public static partial class Util
{
    /// <summary>A random int in [min, max).</summary>
    public static int Random(int min, int max)
    {
        return UnityEngine.Random.Range(min, max);
    }

    /// <summary>count different random ints in [min, max), in the order drawn.</summary>
    public static List<int> RandomRange(int min, int max, int count)
    {
        List<int> pool = new List<int>();
        for (int i = min; i < max; ++i)
        {
            pool.Add(i);
        }
        List<int> result = new List<int>(count);
        for (int i = 0; i < count && pool.Count > 0; ++i)
        {
            int pick = UnityEngine.Random.Range(0, pool.Count);
            result.Add(pool[pick]);
            pool[pick] = pool[pool.Count - 1];
            pool.RemoveAt(pool.Count - 1);
        }
        return result;
    }
}
