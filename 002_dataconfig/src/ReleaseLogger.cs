/*
 * Logging front end that stays active in player builds. Each overload formats its text with
 * LoggerCommonFunc.GetFormatStr, sends it to UnityEngine.Debug at log, warning or error level, and
 * returns the pooled string with StringPool.Collect. Output depends only on
 * StandardLogger.useReleaseLog, which starts true, so these calls print unless something clears
 * that flag. The aim is an int index into LoggerCommonFunc.modAims. Overloads vary by string or
 * object message, an optional UnityEngine.Object context, or a composite format with params.
 */
using System.Diagnostics;

public static class ReleaseLogger
{
    /// <summary>
    /// Plain four-argument calls bind here rather than to the params overload. CVarTable's call
    /// with modAim 3 and author "Admin" is one, and it prints with the "[Location]" aim tag.
    /// </summary>
    public static void Log(string modName, int modAim, string author, string message)
    {
        if (StandardLogger.useReleaseLog)
        {
            // Every overload here uses the four-argument GetFormatStr, so release entries never
            // get the color tag and always have " :" before the message.
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message);
            UnityEngine.Debug.Log(message);
            // The pooled string is handed back only after Debug.Log has returned with it.
            StringPool.Collect(message);
        }
    }
    public static void Log(string modName, int modAim, string author, object message)
    {
        if (StandardLogger.useReleaseLog)
        {
            // ToString on a null object throws NullReferenceException before formatting.
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage);
            UnityEngine.Debug.Log(tmpMessage);
            StringPool.Collect(tmpMessage);
        }
    }

    public static void Log(string modName, int modAim, string author, string message, UnityEngine.Object context)
    {
        if (StandardLogger.useReleaseLog)
        {
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message);
            // The context object lets the Unity console highlight that object when the entry is
            // selected.
            UnityEngine.Debug.Log(message, context);
            StringPool.Collect(message);
        }
    }
    public static void Log(string modName, int modAim, string author, object message, UnityEngine.Object context)
    {
        if (StandardLogger.useReleaseLog)
        {
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage);
            UnityEngine.Debug.Log(tmpMessage, context);
            StringPool.Collect(tmpMessage);
        }
    }

    public static void Log(string modName, int modAim, string author, string format, params object[] param)
    {
        if (StandardLogger.useReleaseLog)
        {
            // string.Format throws FormatException on a bad placeholder before any header is
            // built. For example, format "{0}/{1}" with 3 and 5 logs "3/5" as the message.
            string formatStr = LoggerCommonFunc.GetFormatStr(modName, modAim, author, string.Format(format, param));
            UnityEngine.Debug.Log(formatStr);
            StringPool.Collect(formatStr);
        }
    }

    public static void LogWarning(string modName, int modAim, string author, string message)
    {
        if (StandardLogger.useReleaseLog)
        {
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message);
            UnityEngine.Debug.LogWarning(message);
            StringPool.Collect(message);
        }
    }
    public static void LogWarning(string modName, int modAim, string author, object message)
    {
        if (StandardLogger.useReleaseLog)
        {
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage);
            UnityEngine.Debug.LogWarning(tmpMessage);
            StringPool.Collect(tmpMessage);
        }
    }

    public static void LogWarning(string modName, int modAim, string author, string message, UnityEngine.Object context)
    {
        if (StandardLogger.useReleaseLog)
        {
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message);
            UnityEngine.Debug.LogWarning(message, context);
            StringPool.Collect(message);
        }
    }
    public static void LogWarning(string modName, int modAim, string author, object message, UnityEngine.Object context)
    {
        if (StandardLogger.useReleaseLog)
        {
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage);
            UnityEngine.Debug.LogWarning(tmpMessage, context);
            StringPool.Collect(tmpMessage);
        }
    }

    /// <summary>
    /// Warning and error overloads repeat the Log pattern; only the Debug method called differs.
    /// </summary>
    public static void LogWarning(string modName, int modAim, string author, string format, params object[] param)
    {
        if (StandardLogger.useReleaseLog)
        {
            string formatStr = LoggerCommonFunc.GetFormatStr(modName, modAim, author, string.Format(format, param));
            UnityEngine.Debug.LogWarning(formatStr);
            StringPool.Collect(formatStr);
        }
    }

    public static void LogError(string modName, int modAim, string author, string message)
    {
        if (StandardLogger.useReleaseLog)
        {
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message);
            UnityEngine.Debug.LogError(message);
            StringPool.Collect(message);
        }
    }
    public static void LogError(string modName, int modAim, string author, object message)
    {
        if (StandardLogger.useReleaseLog)
        {
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage);
            UnityEngine.Debug.LogError(tmpMessage);
            StringPool.Collect(tmpMessage);
        }
    }

    public static void LogError(string modName, int modAim, string author, string message, UnityEngine.Object context)
    {
        if (StandardLogger.useReleaseLog)
        {
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message);
            UnityEngine.Debug.LogError(message, context);
            StringPool.Collect(message);
        }
    }
    public static void LogError(string modName, int modAim, string author, object message, UnityEngine.Object context)
    {
        if (StandardLogger.useReleaseLog)
        {
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage);
            UnityEngine.Debug.LogError(tmpMessage, context);
            StringPool.Collect(tmpMessage);
        }
    }

    /// <summary>
    /// The message is formatted first, then given its header and logged with Debug.LogError.
    /// </summary>
    public static void LogError(string modName, int modAim, string author, string format, params object[] param)    {
        if (StandardLogger.useReleaseLog)
        {
            string formatStr = LoggerCommonFunc.GetFormatStr(modName, modAim, author, string.Format(format, param));
            UnityEngine.Debug.LogError(formatStr);
            StringPool.Collect(formatStr);
        }
    }
}
