/*
 * Registers ProjectConfigUtility with ToLua as a static library rather than a class, so Lua
 * reaches its functions and fields by name with no instance. GetProjectConfig and
 * GetProjectConfigWithoutSDK take no arguments and each returns one config object. ConfigFileName
 * and ConfigFilePostfix are read-only from Lua, while the two sdk URL fields have getters and
 * setters that write straight to the static fields. Exceptions become Lua errors through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class ProjectConfigUtilityWrap
{
    public static void Register(LuaState L)
    {
        L.BeginStaticLibs("ProjectConfigUtility");
        L.RegFunction("GetProjectConfig", GetProjectConfig);
        L.RegFunction("GetProjectConfigWithoutSDK", GetProjectConfigWithoutSDK);
        // Passing null as the setter makes these two fields read-only from Lua.
        L.RegVar("ConfigFileName", get_ConfigFileName, null);
        L.RegVar("ConfigFilePostfix", get_ConfigFilePostfix, null);
        L.RegVar("sdkVersionUpdataUrl", get_sdkVersionUpdataUrl, set_sdkVersionUpdataUrl);
        L.RegVar("sdkPlayingDownloadUrl", get_sdkPlayingDownloadUrl, set_sdkPlayingDownloadUrl);
        L.EndStaticLibs();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetProjectConfig(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            Best.ProjectConfigInfo config = ProjectConfigUtility.GetProjectConfig();
            // The Best.ProjectConfigInfo is pushed as a Lua object, and that object is the single
            // result.
            ToLua.PushObject(L, config);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetProjectConfigWithoutSDK(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 0);
            Best.ProjectConfigInfo config = ProjectConfigUtility.GetProjectConfigWithoutSDK();
            ToLua.PushObject(L, config);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ConfigFileName(IntPtr L)
    {
        try
        {
            // Getters do no argument check and push the current static value on every read.
            LuaDLL.lua_pushstring(L, ProjectConfigUtility.ConfigFileName);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ConfigFilePostfix(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushstring(L, ProjectConfigUtility.ConfigFilePostfix);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_sdkVersionUpdataUrl(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushstring(L, ProjectConfigUtility.sdkVersionUpdataUrl);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_sdkPlayingDownloadUrl(IntPtr L)
    {
        try
        {
            LuaDLL.lua_pushstring(L, ProjectConfigUtility.sdkPlayingDownloadUrl);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_sdkVersionUpdataUrl(IntPtr L)
    {
        try
        {
            // The assigned value is read from stack slot 2 and written directly to the static
            // field, so every later C# read sees it.
            string url = ToLua.CheckString(L, 2);
            ProjectConfigUtility.sdkVersionUpdataUrl = url;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_sdkPlayingDownloadUrl(IntPtr L)
    {
        try
        {
            // Same pattern as the other setter: slot 2 holds the new value, which replaces the
            // static field.
            string url = ToLua.CheckString(L, 2);
            ProjectConfigUtility.sdkPlayingDownloadUrl = url;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
