using System.Diagnostics;

public static class LuaDevLogger
{
    [Conditional("UNITY_EDITOR")]
    public static void Log(string modName, string modAim, string author, string message, string trace, bool isSetColor = false)
    {
#if !STANDALONE
        if (StandardLogger.useDevLog)
#endif
        {
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message, trace, isSetColor);
            UnityEngine.Debug.Log(message);
            StringPool.Collect(message);
        }
    }
    [Conditional("UNITY_EDITOR")]
    public static void Log(string modName, string modAim, string author, object message, string trace, bool isSetColor = false)
    {
#if !STANDALONE
        if (StandardLogger.useDevLog)
#endif
        {
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage, trace, isSetColor);
            UnityEngine.Debug.Log(tmpMessage);
            StringPool.Collect(tmpMessage);
        }
    }

    [Conditional("UNITY_EDITOR")]
    public static void LogWarning(string modName, string modAim, string author, string message, string trace)
    {
#if !STANDALONE
        if (StandardLogger.useDevLog)
#endif
        {
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message, trace);
            UnityEngine.Debug.LogWarning(message);
            StringPool.Collect(message);
        }
    }
    [Conditional("UNITY_EDITOR")]
    public static void LogWarning(string modName, string modAim, string author, object message, string trace)
    {
#if !STANDALONE
        if (StandardLogger.useDevLog)
#endif
        {
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage, trace);
            UnityEngine.Debug.LogWarning(tmpMessage);
            StringPool.Collect(tmpMessage);
        }
    }

    [Conditional("UNITY_EDITOR")]
    public static void LogError(string modName, string modAim, string author, string message, string trace)
    {
#if !STANDALONE
        if (StandardLogger.useDevLog)
#endif
        {
            message = LoggerCommonFunc.GetFormatStr(modName, modAim, author, message, trace);
            UnityEngine.Debug.LogError(message);
            StringPool.Collect(message);
        }
    }
    [Conditional("UNITY_EDITOR")]
    public static void LogError(string modName, string modAim, string author, object message, string trace)
    {
#if !STANDALONE
        if (StandardLogger.useDevLog)
#endif
        {
            string tmpMessage = message.ToString();
            tmpMessage = LoggerCommonFunc.GetFormatStr(modName, modAim, author, tmpMessage, trace);
            UnityEngine.Debug.LogError(tmpMessage);
            StringPool.Collect(tmpMessage);
        }
    }
}
