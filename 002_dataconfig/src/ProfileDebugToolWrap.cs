/*
 * Exposes the static ProfileDebugTool helpers to Lua through ToLua. Register declares each
 * function plus New, and every callback checks the Lua argument count and converts the arguments.
 * It then calls the static method with no instance slot and returns the number of results pushed.
 * Exceptions are raised as Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class ProfileDebugToolWrap
{
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(ProfileDebugTool), typeof(System.Object), null);
        L.RegFunction("LogTime", LogTime);
        L.RegFunction("PrintAllUnloadBundles", PrintAllUnloadBundles);
        L.RegFunction("PrintAllUnloadBundlesCount", PrintAllUnloadBundlesCount);
        L.RegFunction("UnloadAllBundles", UnloadAllBundles);
        L.RegFunction("GetUsedHeapSize", GetUsedHeapSize);
        L.RegFunction("QueryAllAssetsInAB", QueryAllAssetsInAB);
        L.RegFunction("QueryAssetsWhereAB", QueryAssetsWhereAB);
        L.RegFunction("AnalysisABRefCount", AnalysisABRefCount);
        L.RegFunction("New", _CreateProfileDebugTool);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
    }

    /// <summary>
    /// New accepts only zero arguments and yields an instance, although every registered method is
    /// static.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int _CreateProfileDebugTool(IntPtr L)
    {
        try
        {
            if (LuaDLL.lua_gettop(L) == 0)
            {
                ProfileDebugTool obj = new ProfileDebugTool();
                ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ProfileDebugTool.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int LogTime(IntPtr L)
    {
        try
        {
            // Lua must pass exactly one string as the mark, because this callback does not apply
            // the C# default. LogTime's caller frame is this callback, so the log names
            // ProfileDebugToolWrap.LogTime rather than the Lua function.
            ToLua.CheckArgsCount(L, 1);
            string mark = ToLua.CheckString(L, 1);
            ProfileDebugTool.LogTime(mark);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int PrintAllUnloadBundles(IntPtr L)
    {
        try
        {
            // Zero arguments; the method is static, so there is no instance slot.
            ToLua.CheckArgsCount(L, 0);
            ProfileDebugTool.PrintAllUnloadBundles();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int PrintAllUnloadBundlesCount(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            ProfileDebugTool.PrintAllUnloadBundlesCount();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UnloadAllBundles(IntPtr L)
    {
        try
        {
            // Mirrors the optional force parameter: no arguments means false, one boolean passes
            // through, and any other count is a Lua error.
            int count = LuaDLL.lua_gettop(L);
            if (count == 0)
            {
                ProfileDebugTool.UnloadAllBundles(false);
                return 0;
            }
            if (count == 1)
            {
                bool force = LuaDLL.luaL_checkboolean(L, 1);
                ProfileDebugTool.UnloadAllBundles(force);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ProfileDebugTool.UnloadAllBundles");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetUsedHeapSize(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            float heapSize = ProfileDebugTool.GetUsedHeapSize();
            // The float MiB figure is pushed as a Lua number.
            LuaDLL.lua_pushnumber(L, heapSize);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int QueryAllAssetsInAB(IntPtr L)
    {
        try
        {
            // Exactly one string: the bundle path relative to "DataFolder/StreamingAssets/".
            ToLua.CheckArgsCount(L, 1);
            string filepath = ToLua.CheckString(L, 1);
            ProfileDebugTool.QueryAllAssetsInAB(filepath);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int QueryAssetsWhereAB(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            string filepath = ToLua.CheckString(L, 1);
            ProfileDebugTool.QueryAssetsWhereAB(filepath);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int AnalysisABRefCount(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            ProfileDebugTool.AnalysisABRefCount();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
