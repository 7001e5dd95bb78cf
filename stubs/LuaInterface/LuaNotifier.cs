// Stand-in for the game's LuaNotifier (tolua runtime side; the code names it both bare and as
// LuaInterface.LuaNotifier, see that file): sends a named message with its arguments from C# to
// the scripts, by calling the scripts' LuaNotifier.dispatchCmd(cmd, ...) in the main state.
// Nothing is sent while no state or no such function exists.
using LuaInterface;

public class LuaNotifier
{
    public const string DispatchFunction = "LuaNotifier.dispatchCmd";

    private static LuaNotifier s_Instance;

    public static LuaNotifier Instance
    {
        get
        {
            if (s_Instance == null) s_Instance = new LuaNotifier();
            return s_Instance;
        }
    }

    private LuaFunction Begin(string cmd)
    {
        LuaState state = LuaClient.GetMainState();
        if (state == null || !state.IsAlive) return null;
        LuaFunction func = state.GetFunction(DispatchFunction, false);
        if (func == null) return null;
        func.BeginPCall();
        func.Push(cmd);
        return func;
    }

    private static void End(LuaFunction func)
    {
        try
        {
            func.PCall();
            func.EndPCall();
        }
        finally
        {
            func.Dispose();
        }
    }

    public void dispatchCmd(string cmd)
    {
        LuaFunction func = Begin(cmd);
        if (func == null) return;
        End(func);
    }

    public void dispatchCmd<T1>(string cmd, T1 arg1)
    {
        LuaFunction func = Begin(cmd);
        if (func == null) return;
        func.PushGeneric(arg1);
        End(func);
    }

    public void dispatchCmd<T1, T2>(string cmd, T1 arg1, T2 arg2)
    {
        LuaFunction func = Begin(cmd);
        if (func == null) return;
        func.PushGeneric(arg1);
        func.PushGeneric(arg2);
        End(func);
    }

    public void dispatchCmd<T1, T2, T3>(string cmd, T1 arg1, T2 arg2, T3 arg3)
    {
        LuaFunction func = Begin(cmd);
        if (func == null) return;
        func.PushGeneric(arg1);
        func.PushGeneric(arg2);
        func.PushGeneric(arg3);
        End(func);
    }

    public void dispatchCmd<T1, T2, T3, T4>(string cmd, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
    {
        LuaFunction func = Begin(cmd);
        if (func == null) return;
        func.PushGeneric(arg1);
        func.PushGeneric(arg2);
        func.PushGeneric(arg3);
        func.PushGeneric(arg4);
        End(func);
    }

    public void dispatchCmd<T1, T2, T3, T4, T5>(string cmd, T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5)
    {
        LuaFunction func = Begin(cmd);
        if (func == null) return;
        func.PushGeneric(arg1);
        func.PushGeneric(arg2);
        func.PushGeneric(arg3);
        func.PushGeneric(arg4);
        func.PushGeneric(arg5);
        End(func);
    }
}
