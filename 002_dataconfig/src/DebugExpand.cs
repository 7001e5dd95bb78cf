/*
 * Logs a message followed by the current Lua stack trace, at a chosen Unity log level.
 */
using UnityEngine;
using LuaInterface;

public class DebugExpand  
{
    public enum LogState
    {
        Debug = 1,
        Warning = 2,
        Error = 3,
    }

    public static void LogLuaTraceBack(object message, LogState state = LogState.Debug)
    {
        string traceback = "";
        // With no main Lua state the traceback stays empty, and only the message and a newline are
        // logged.
        if (LuaClient.GetMainState() != null)
            traceback = LuaClient.GetMainState().GetFunction("debug.traceback", true).Invoke<string>();

        switch (state)
        {
            case LogState.Debug:
                UnityEngine.Debug.Log(message + "\n" + traceback);
                break;
            case LogState.Warning:
                UnityEngine.Debug.LogWarning(message + "\n" + traceback);
                break;
            case LogState.Error:
                UnityEngine.Debug.LogError(message + "\n" + traceback);
                break;
            default:
                UnityEngine.Debug.Log(message + "\n" + traceback);
                break;
        }
    }
}
