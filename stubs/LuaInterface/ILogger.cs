// Stand-in for tolua's ILogger (tolua runtime): the game's log sink that Debugger hands on to.
using UnityEngine;

namespace LuaInterface
{
    public interface ILogger
    {
        void Log(string msg, string stack, LogType type);
    }
}
