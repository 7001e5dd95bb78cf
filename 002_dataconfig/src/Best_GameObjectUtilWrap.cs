/// <summary>
/// Exposes two static helpers to Lua as the library GameObjectUtil. Register opens a static library
/// on the LuaState, binds each callback by name, then closes it. Each callback checks the Lua
/// stack, calls Best.GameObjectUtil and pushes any result back to Lua.
/// </summary>
public class Best_GameObjectUtilWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginStaticLibs("GameObjectUtil");
        L.RegFunction("AddRigidBody", AddRigidBody);
        L.RegFunction("NewObject", NewObject);
        L.EndStaticLibs();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int AddRigidBody(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.GameObject));
            Best.GameObjectUtil.AddRigidBody(arg0);
            // The return value is the number of results left on the Lua stack, and this call
            // pushes none.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int NewObject(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            // The argument is type-checked as a UnityEngine.Object before NewObject receives it.
            UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.CheckObject<UnityEngine.Object>(L, 1);
            UnityEngine.Object o = Best.GameObjectUtil.NewObject(arg0);
            LuaInterface.ToLua.Push(L, o);
            // The pushed object becomes the single Lua return value, hence 1.
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
