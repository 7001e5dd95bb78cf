// Stand-in for tolua's ILogger (tolua runtime): what Debugger.logger is; it receives log
// messages with their stack trace and type.
using UnityEngine;

namespace LuaInterface
{
    public interface ILogger
    {
        void Log(string msg, string stack, LogType type);
    }
}
