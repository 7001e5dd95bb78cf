using LuaInterface;

/// <summary>
/// Calls the Lua callbacks that scripts registered with the SDK layer: a callback that was never
/// registered (null) is skipped.
/// </summary>
public static class Utility_LuaHelper
{
    public static void CallParaLuaFunc(LuaFunction func, params object[] args)
    {
        if (func == null)
        {
            return;
        }
        func.Call(args);
    }
}
