// Stand-in for StringPool (CString library): hands out strings of an exact length for CString to
// write into. The real pool reuses collected strings; Unity copies each logged string, but this
// engine stand-in hands the same string on, so this pool never reuses one: Alloc always gives a
// fresh string and Collect leaves the string to the garbage collector.
public static class StringPool
{
    /// <summary>A fresh string of exactly this length.</summary>
    public static string Alloc(int length)
    {
        if (length <= 0)
        {
            return string.Empty;
        }
        return new string('\0', length);
    }

    /// <summary>Hands a string from Alloc back; nothing is kept.</summary>
    public static void Collect(string str)
    {
    }

    /// <summary>Reserves strings of a length ahead of use; nothing to reserve here.</summary>
    public static void PreAlloc(int length, int count)
    {
    }
}
