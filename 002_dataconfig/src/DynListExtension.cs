using System.Collections.Generic;

/// <summary>Copies any sequence (keys, pairs of a dictionary...) into a new list that can be sorted or indexed.</summary>
public static class DynListExtension
{
    public static List<T> ToDynList<T>(this IEnumerable<T> source)
    {
        return new List<T>(source);
    }
}
