// Stand-in for tolua's LuaInterface.LuaState (tolua runtime): the Lua VM. Call looks up a global
// function by its dotted name among the functions registered here.
using System.Collections.Generic;

namespace LuaInterface
{
    public class LuaState
    {
        private readonly Dictionary<string, LuaFunction> m_Functions = new Dictionary<string, LuaFunction>();

        public void SetFunction(string name, LuaFunction func)
        {
            m_Functions[name] = func;
        }

        public LuaFunction GetFunction(string name)
        {
            LuaFunction func;
            m_Functions.TryGetValue(name, out func);
            return func;
        }

        public void Call(string funcName, params object[] args)
        {
            LuaFunction func = GetFunction(funcName);
            if (func == null)
                return;
            func.BeginPCall();
            foreach (object arg in args)
                func.Push(arg);
            func.PCall();
            func.EndPCall();
        }
    }
}
