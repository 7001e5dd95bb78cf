// Stand-in for LuaInterface.LuaNotifier (the project's tolua-side event bus): dispatchCmd raises
// a named event in the Lua scripts through their global LuaNotifier.dispatchCmd function.
namespace LuaInterface
{
    public class LuaNotifier
    {
        private static readonly LuaNotifier s_Instance = new LuaNotifier();

        public static LuaNotifier Instance
        {
            get { return s_Instance; }
        }

        public void dispatchCmd(string cmd)
        {
            LuaState state = LuaClient.GetMainState();
            if (state != null)
                state.Call("LuaNotifier.dispatchCmd", cmd);
        }
    }
}
