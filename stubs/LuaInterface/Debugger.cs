// Stand-in for tolua's LuaInterface.Debugger (tolua runtime): log output that hands on to
// UnityEngine.Debug.
namespace LuaInterface
{
    public static class Debugger
    {
        public static void Log(string str)
        {
            UnityEngine.Debug.Log(str);
        }

        public static void LogWarning(string str)
        {
            UnityEngine.Debug.LogWarning(str);
        }

        public static void LogError(string str)
        {
            UnityEngine.Debug.LogError(str);
        }
    }
}
