/*
 * Sequencer event that looks up a Lua function by name in the main Lua state and calls it with no
 * arguments when fired.
 */
using UnityEngine;
using WellFired;

namespace WellFired
{
    [USequencerFriendlyName("调用LuaFunction")]
    [USequencerEvent("GameLogic/CallLuaFunction")]
    [USequencerEventHideDuration]
    public class USCallLuaFunction : USEventBase
    {
        public string luaFunctionStr;

        override public void FireEvent()
        {
            LuaInterface.LuaFunction luaFun = null;
            // If the client or its main state is missing, or the lookup returns null, nothing is
            // called.
            if ((null != LuaClient.Instance) && (LuaClient.GetMainState() != null))
            {
                luaFun = LuaClient.GetMainState().GetFunction(luaFunctionStr, true);
            }
            if (luaFun != null)
            {
                luaFun.BeginPCall();
                luaFun.PCall();
                luaFun.EndPCall();

                // The handle is disposed after each call, so every firing repeats the lookup.
                luaFun.Dispose();
                luaFun = null;
            }
        }

        override public void ProcessEvent(float deltaTime)
        {
        }
    }
}
