/// <summary>
/// Builds the single-line entries that the loggers in this program print, and holds the switches
/// that turn those loggers on. Each GetFormatStr overload fills one shared CString under a lock. It
/// writes a timestamp, a [C#] or [Lua] tag, the caller's module, aim and author, then the message
/// and a trailing newline, and copies the result into a string obtained from StringPool.Alloc.
/// Callers hand that string back with StringPool.Collect after logging. The C# overloads take the
/// aim as an index into modAims, while the Lua overloads take it as text and can append a trace.
/// </summary>
public static class LoggerCommonFunc
{
    /// <summary>
    /// Indexed by modAim in the C# overloads: 0 gives "Other" and 4 gives "Debug", while any other
    /// value throws IndexOutOfRangeException. For example, CVarTable logs with 3, which prints
    /// "[Location]".
    /// </summary>
    public static string[] modAims = {"Other", "Key", "Exception", "Location", "Debug"};

    /// <summary>
    /// One buffer shared by every overload. The lock in each method keeps concurrent callers from
    /// interleaving text in it or clearing it mid-copy.
    /// </summary>
    private static CString sb = new CString(256);

    static LoggerCommonFunc()
    {
        // Calls StringPool.PreAlloc once for each i from 55 through 109 with 2, before any
        // formatting runs.
        for (int i = 55; i < 110; ++i)
            StringPool.PreAlloc(i, 2);
    }

    internal static string GetFormatStr(string modName, int modAim, string author, string message)
    {
        var dateTime = System.DateTime.Now;
        lock (sb)
        {
            sb.Clear();
            // Year and milliseconds are appended as numbers; month, day, hour, minute and second
            // go through ConstStringTable.GetTimeIntern. With modName "UI", modAim 2, author
            // "Admin" and message "x", the tail reads "][C#][UI][Exception][Admin] :x" followed by
            // a newline.
            sb.Append("[").Append(dateTime.Year).Append(ConstStringTable.GetTimeIntern(dateTime.Month)).Append(ConstStringTable.GetTimeIntern(dateTime.Day)).Append(" ").Append(ConstStringTable.GetTimeIntern(dateTime.Hour)).Append(":").Append(ConstStringTable.GetTimeIntern(dateTime.Minute)).Append(":").Append(ConstStringTable.GetTimeIntern(dateTime.Second))
                .Append(".").Append(dateTime.Millisecond).Append("][C#]")
                .Append("[").Append(modName).Append("][").Append(modAims[modAim]).Append("][").Append(author).Append("] :")
                .Append(message)
                .Append("\n");
            // The copy into a pooled string of exactly sb.Length must happen inside the lock,
            // since the next caller clears sb.
            string result = StringPool.Alloc(sb.Length);
            sb.CopyToString(result);
            return result;
        }
    }

    /// <summary>
    /// Chosen only when a fifth argument is given, as DevLogger.Log does; four-argument calls
    /// resolve to the overload above. When isSetColor is false, this one adds no " :" before the
    /// message.
    /// </summary>
    internal static string GetFormatStr(string modName, int modAim, string author, string message, bool isSetColor = false)
    {
        var dateTime = System.DateTime.Now;
        lock (sb)
        {
            sb.Clear();
            if (isSetColor)
            {
                // The color tag wraps only the header, so the message after " :" keeps the default
                // console color.
                sb.Append("<color=#800080>")
                    .Append("[").Append(dateTime.Year).Append(ConstStringTable.GetTimeIntern(dateTime.Month)).Append(ConstStringTable.GetTimeIntern(dateTime.Day)).Append(" ").Append(ConstStringTable.GetTimeIntern(dateTime.Hour)).Append(":").Append(ConstStringTable.GetTimeIntern(dateTime.Minute)).Append(":").Append(ConstStringTable.GetTimeIntern(dateTime.Second))
                    .Append(".").Append(dateTime.Millisecond).Append("][C#]")
                    .Append("[").Append(modName).Append("][").Append(modAims[modAim]).Append("][").Append(author).Append("]")
                    .Append("</color>")
                    .Append(" :")
                    .Append(message)
                    .Append("\n");
            }
            else
            {
                sb.Append("[").Append(dateTime.Year).Append(ConstStringTable.GetTimeIntern(dateTime.Month)).Append(ConstStringTable.GetTimeIntern(dateTime.Day)).Append(" ").Append(ConstStringTable.GetTimeIntern(dateTime.Hour)).Append(":").Append(ConstStringTable.GetTimeIntern(dateTime.Minute)).Append(":").Append(ConstStringTable.GetTimeIntern(dateTime.Second))
                    .Append(".").Append(dateTime.Millisecond).Append("][C#]")
                    .Append("[").Append(modName).Append("][").Append(modAims[modAim]).Append("][").Append(author).Append("]")
                    .Append(message)
                    .Append("\n");
            }
            string result = StringPool.Alloc(sb.Length);
            sb.CopyToString(result);
            return result;
        }
    }

    internal static string GetFormatStr(string modName, string modAim, string author, string message)
    {
        var dateTime = System.DateTime.Now;
        lock (sb)
        {
            sb.Clear();
            // modName, modAim and author are appended as given, with no brackets or separators
            // between them.
            sb.Append("[").Append(dateTime.Year).Append(ConstStringTable.GetTimeIntern(dateTime.Month)).Append(ConstStringTable.GetTimeIntern(dateTime.Day)).Append(" ").Append(ConstStringTable.GetTimeIntern(dateTime.Hour)).Append(":").Append(ConstStringTable.GetTimeIntern(dateTime.Minute)).Append(":").Append(ConstStringTable.GetTimeIntern(dateTime.Second))
                .Append(".").Append(dateTime.Millisecond)
                .Append("][Lua]").Append(modName).Append(modAim).Append(author).Append(" :")
                .Append(message)
                .Append("\n");
            string result = StringPool.Alloc(sb.Length);
            sb.CopyToString(result);
            return result;
        }
    }

    /// <summary>
    /// trace is written after the message on its own line, and the entry ends with a second
    /// newline.
    /// </summary>
    internal static string GetFormatStr(string modName, string modAim, string author, string message, string trace, bool isSetColor = false)
    {
        var dateTime = System.DateTime.Now;
        lock (sb)
        {
            sb.Clear();
            if (isSetColor)
            {
                sb.Append("<color=#800080>")
                    .Append("[").Append(dateTime.Year).Append(ConstStringTable.GetTimeIntern(dateTime.Month)).Append(ConstStringTable.GetTimeIntern(dateTime.Day)).Append(" ").Append(ConstStringTable.GetTimeIntern(dateTime.Hour)).Append(":").Append(ConstStringTable.GetTimeIntern(dateTime.Minute)).Append(":").Append(ConstStringTable.GetTimeIntern(dateTime.Second))
                    .Append(".").Append(dateTime.Millisecond)
                    .Append("][Lua]").Append(modName).Append(modAim).Append(author)
                    .Append("</color>")
                    .Append(" :")
                    .Append(message)
                    .Append("\n")
                    .Append(trace)
                    .Append("\n");
            }
            else
            {
                sb.Append("[").Append(dateTime.Year).Append(ConstStringTable.GetTimeIntern(dateTime.Month)).Append(ConstStringTable.GetTimeIntern(dateTime.Day)).Append(" ").Append(ConstStringTable.GetTimeIntern(dateTime.Hour)).Append(":").Append(ConstStringTable.GetTimeIntern(dateTime.Minute)).Append(":").Append(ConstStringTable.GetTimeIntern(dateTime.Second))
                    .Append(".").Append(dateTime.Millisecond)
                    .Append("][Lua]").Append(modName).Append(modAim).Append(author)
                    .Append(" :")
                    .Append(message)
                    .Append("\n")
                    .Append(trace)
                    .Append("\n");
            }

            string result = StringPool.Alloc(sb.Length);
            sb.CopyToString(result);
            return result;
        }
    }

    internal static string GetFormatStr(string modName, string modAim, string author, string message, string trace)
    {
        var dateTime = System.DateTime.Now;
        lock (sb)
        {
            sb.Clear();
            sb.Append("[").Append(dateTime.Year).Append(ConstStringTable.GetTimeIntern(dateTime.Month)).Append(ConstStringTable.GetTimeIntern(dateTime.Day)).Append(" ").Append(ConstStringTable.GetTimeIntern(dateTime.Hour)).Append(":").Append(ConstStringTable.GetTimeIntern(dateTime.Minute)).Append(":").Append(ConstStringTable.GetTimeIntern(dateTime.Second))
                .Append(".").Append(dateTime.Millisecond)
                .Append("][Lua]").Append(modName).Append(modAim).Append(author).Append(" :")
                .Append(message)
                .Append("\n")
                .Append(trace)
                .Append("\n");
            string result = StringPool.Alloc(sb.Length);
            sb.CopyToString(result);
            return result;
        }
    }
}
/// <summary>
/// Global switches read on every logger call; a change takes effect from the next call.
/// </summary>
public static class StandardLogger
{
    /// <summary>
    /// Off by default, so DevLogger prints nothing until this is set to true.
    /// </summary>
    public static bool useDevLog = false;
    /// <summary>
    /// On by default; gates ReleaseLogger and LuaReleaseLogger.
    /// </summary>
    public static bool useReleaseLog = true;
}
