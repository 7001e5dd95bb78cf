// Stand-in for the game's LuaInterface.LuaNotifier: the same notifier as the bare LuaNotifier, under
// the tolua namespace where some callers name it.
namespace LuaInterface
{
    public class LuaNotifier : global::LuaNotifier
    {
    }
}
