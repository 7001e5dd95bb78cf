/*
 * Logging entry points for text coming from Lua. They have no Conditional attribute, so they run
 * in every build whenever StandardLogger.useReleaseLog is true. Each formats its text with the
 * all-string GetFormatStr, which tags it [Lua] and takes the aim as text. It then logs at the
 * matching severity and returns the pooled string to StringPool.
 */
using System.Diagnostics;

public static class LuaReleaseLogger
{
    public static void Log(string modName, string modAim, string author, string message)
    {
        if (StandardLogger.useReleaseLog)
        {
            // There is no trace argument here, so the four-string GetFormatStr is used and the
            // entry is the header, the message and one newline.
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message);
            UnityEngine.Debug.Log(message);
            StringPool.Collect(message);
        }
    }
    public static void Log(string modName, string modAim, string author, object message)
    {
        if (StandardLogger.useReleaseLog)
        {
            // An object message is converted with ToString, so a null argument throws before
            // anything is logged.
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage);
            UnityEngine.Debug.Log(tmpMessage);
            StringPool.Collect(tmpMessage);
        }
    }

    public static void LogWarning(string modName, string modAim, string author, string message)
    {
        if (StandardLogger.useReleaseLog)
        {
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message);
            UnityEngine.Debug.LogWarning(message);
            StringPool.Collect(message);
        }
    }
    public static void LogWarning(string modName, string modAim, string author, object message)
    {
        if (StandardLogger.useReleaseLog)
        {
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage);
            UnityEngine.Debug.LogWarning(tmpMessage);
            StringPool.Collect(tmpMessage);
        }
    }

    public static void LogError(string modName, string modAim, string author, string message)
    {
        if (StandardLogger.useReleaseLog)
        {
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message);
            UnityEngine.Debug.LogError(message);
            StringPool.Collect(message);
        }
    }
    public static void LogError(string modName, string modAim, string author, object message)
    {
        if (StandardLogger.useReleaseLog)
        {
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage);
            UnityEngine.Debug.LogError(tmpMessage);
            StringPool.Collect(tmpMessage);
        }
    }
}
