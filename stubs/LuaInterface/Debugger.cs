// Stand-in for tolua's Debugger (tolua runtime): the log tolua and the game write, handed on to
// the engine's Debug log.
namespace LuaInterface
{
    public static class Debugger
    {
        public static bool useLog = true;
        /// <summary>The game's log sink, set while it runs.</summary>
        public static ILogger logger = null;
        /// <summary>A stack trace the sink shows in place of the engine's for the next entry.</summary>
        public static string threadStack = string.Empty;

        public static void Log(string str) { if (useLog) UnityEngine.Debug.Log(str); }
        public static void Log(object message) { if (useLog) UnityEngine.Debug.Log(message); }
        public static void Log(string str, params object[] args) { if (useLog) UnityEngine.Debug.Log(string.Format(str, args)); }
        public static void LogWarning(string str) { UnityEngine.Debug.LogWarning(str); }
        public static void LogWarning(object message) { UnityEngine.Debug.LogWarning(message); }
        public static void LogWarning(string str, params object[] args) { UnityEngine.Debug.LogWarning(string.Format(str, args)); }
        public static void LogError(string str) { UnityEngine.Debug.LogError(str); }
        public static void LogError(object message) { UnityEngine.Debug.LogError(message); }
        public static void LogError(string str, params object[] args) { UnityEngine.Debug.LogError(string.Format(str, args)); }
        public static void LogException(System.Exception e) { UnityEngine.Debug.LogError(e.ToString()); }
    }
}
