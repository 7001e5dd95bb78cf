/*
 * Editor-only logging front end. Each overload formats its text through
 * LoggerCommonFunc.GetFormatStr, passes it to UnityEngine.Debug at the matching severity, and then
 * returns the pooled string through StringPool.Collect. Every method carries
 * [Conditional("UNITY_EDITOR")], so in builds without that symbol the calls, including evaluation
 * of their arguments, are dropped at the call site. In the editor, output still depends on
 * StandardLogger.useDevLog, which starts false. Overloads differ only in taking a string, an
 * object turned into text with ToString, an optional UnityEngine.Object context, or a composite
 * format with arguments.
 */
using System.Diagnostics;

public static class DevLogger
{
    /// <summary>
    /// isSetColor is forwarded to the five-argument GetFormatStr, which wraps the header in a
    /// rich-text color tag when it is true.
    /// </summary>
    [Conditional("UNITY_EDITOR")]
    public static void Log(string modName, int modAim, string author, string message, bool isSetColor = false)
    {
        if (StandardLogger.useDevLog)
        {
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message, isSetColor);
            UnityEngine.Debug.Log(message);
            // The formatted text came from StringPool.Alloc inside GetFormatStr. It goes back to
            // the pool only after Debug.Log has used it, so the order of these two calls must
            // stay.
            StringPool.Collect(message);
        }
    }
    [Conditional("UNITY_EDITOR")]
    public static void Log(string modName, int modAim, string author, object message, bool isSetColor = false)
    {
        if (StandardLogger.useDevLog)
        {
            // A null object throws NullReferenceException here, before any formatting.
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage, isSetColor);
            UnityEngine.Debug.Log(tmpMessage);
            StringPool.Collect(tmpMessage);
        }
    }

    [Conditional("UNITY_EDITOR")]
    public static void Log(string modName, int modAim, string author, string message, UnityEngine.Object context, bool isSetColor = false)
    {
        if (StandardLogger.useDevLog)
        {
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message, isSetColor);
            // Passing context lets the Unity console highlight that object when the entry is
            // selected.
            UnityEngine.Debug.Log(message, context);
            StringPool.Collect(message);
        }
    }
    [Conditional("UNITY_EDITOR")]
    public static void Log(string modName, int modAim, string author, object message, UnityEngine.Object context, bool isSetColor = false)
    {
        if (StandardLogger.useDevLog)
        {
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage, isSetColor);
            UnityEngine.Debug.Log(tmpMessage, context);
            StringPool.Collect(tmpMessage);
        }
    }

    /// <summary>
    /// Called as Log("UI", 4, "Admin", "{0} items", 3), this overload formats the text "3 items"
    /// before building the header, giving a line that ends in "[UI][Debug][Admin] :3 items".
    /// </summary>
    [Conditional("UNITY_EDITOR")]
    public static void Log(string modName, int modAim, string author, string format, params object[] param)
    {
        if (StandardLogger.useDevLog)
        {
            // string.Format runs first and throws FormatException if the placeholders don't match
            // param. The four-argument GetFormatStr is chosen here, and it puts " :" after the
            // author tag.
            string formatStr = LoggerCommonFunc.GetFormatStr(modName, modAim, author, string.Format(format, param));
            UnityEngine.Debug.Log(formatStr);
            StringPool.Collect(formatStr);
        }
    }

    [Conditional("UNITY_EDITOR")]
    public static void LogWarning(string modName, int modAim, string author, string message)
    {
        if (StandardLogger.useDevLog)
        {
            // Warning and error overloads have no color flag and call the four-argument
            // GetFormatStr.
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message);
            UnityEngine.Debug.LogWarning(message);
            StringPool.Collect(message);
        }
    }
    [Conditional("UNITY_EDITOR")]
    public static void LogWarning(string modName, int modAim, string author, object message)
    {
        if (StandardLogger.useDevLog)
        {
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage);
            UnityEngine.Debug.LogWarning(tmpMessage);
            StringPool.Collect(tmpMessage);
        }
    }

    [Conditional("UNITY_EDITOR")]
    public static void LogWarning(string modName, int modAim, string author, string message, UnityEngine.Object context)
    {
        if (StandardLogger.useDevLog)
        {
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message);
            UnityEngine.Debug.LogWarning(message, context);
            StringPool.Collect(message);
        }
    }
    [Conditional("UNITY_EDITOR")]
    public static void LogWarning(string modName, int modAim, string author, object message, UnityEngine.Object context)
    {
        if (StandardLogger.useDevLog)
        {
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage);
            UnityEngine.Debug.LogWarning(tmpMessage, context);
            StringPool.Collect(tmpMessage);
        }
    }

    [Conditional("UNITY_EDITOR")]
    public static void LogWarning(string modName, int modAim, string author, string format, params object[] param)
    {
        if (StandardLogger.useDevLog)
        {
            string formatStr = LoggerCommonFunc.GetFormatStr(modName, modAim, author, string.Format(format, param));
            UnityEngine.Debug.LogWarning(formatStr);
            StringPool.Collect(formatStr);
        }
    }

    [Conditional("UNITY_EDITOR")]
    public static void LogError(string modName, int modAim, string author, string message)
    {
        if (StandardLogger.useDevLog)
        {
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message);
            UnityEngine.Debug.LogError(message);
            StringPool.Collect(message);
        }
    }
    [Conditional("UNITY_EDITOR")]
    public static void LogError(string modName, int modAim, string author, object message)
    {
        if (StandardLogger.useDevLog)
        {
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage);
            UnityEngine.Debug.LogError(tmpMessage);
            StringPool.Collect(tmpMessage);
        }
    }

    [Conditional("UNITY_EDITOR")]
    public static void LogError(string modName, int modAim, string author, string message, UnityEngine.Object context)
    {
        if (StandardLogger.useDevLog)
        {
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message);
            UnityEngine.Debug.LogError(message, context);
            StringPool.Collect(message);
        }
    }
    [Conditional("UNITY_EDITOR")]
    public static void LogError(string modName, int modAim, string author, object message, UnityEngine.Object context)
    {
        if (StandardLogger.useDevLog)
        {
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage);
            UnityEngine.Debug.LogError(tmpMessage, context);
            StringPool.Collect(tmpMessage);
        }
    }

    /// <summary>
    /// Same pattern as the Log format overload, at error severity.
    /// </summary>
    [Conditional("UNITY_EDITOR")]
    public static void LogError(string modName, int modAim, string author, string format, params object[] param)    {
        if (StandardLogger.useDevLog)
        {
            string formatStr = LoggerCommonFunc.GetFormatStr(modName, modAim, author, string.Format(format, param));
            UnityEngine.Debug.LogError(formatStr);
            StringPool.Collect(formatStr);
        }
    }
}
