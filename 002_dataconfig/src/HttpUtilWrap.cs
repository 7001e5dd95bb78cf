#if !XLUA_GENERAL
using UnityEngine;
#endif
using System;
using System.Collections.Generic;

public class HttpUtilWrap 
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(HttpUtil), typeof(System.Object), null);
        L.RegFunction("GetCustomSignUrl", GetCustomSignUrl);
        L.RegFunction("RequestSyncByGet", RequestSyncByGet);
        L.RegFunction("RequestSync", RequestSync);
        L.RegFunction("StartHttpPostAsync", StartHttpPostAsync);
        L.RegFunction("HttpPost", HttpPost);
        L.RegFunction("RequestAsync", RequestAsync);
        L.RegFunction("RequestSyncByType", RequestSyncByType);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("Instance", get_Instance, null);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetCustomSignUrl(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
            System.String arg1 = LuaInterface.ToLua.CheckString(L, 2);
            System.String arg2 = LuaInterface.ToLua.CheckString(L, 3);
            System.String o = HttpUtil.GetCustomSignUrl(arg0, arg1, arg2);
            LuaInterface.LuaDLL.lua_pushstring(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int RequestSyncByGet(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 3)
            {
                HttpUtil obj = (HttpUtil)LuaInterface.ToLua.CheckObject<HttpUtil>(L, 1);
                System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
                System.Boolean arg1 = false;
                System.String o = obj.RequestSyncByGet(arg0, out arg1);
                LuaInterface.LuaDLL.lua_pushstring(L, o);
                LuaInterface.LuaDLL.lua_pushboolean(L, arg1);
                return 2;
            }
            else if (count == 4)
            {
                HttpUtil obj = (HttpUtil)LuaInterface.ToLua.CheckObject<HttpUtil>(L, 1);
                System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
                System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
                System.Boolean arg2 = false;
                System.String o = obj.RequestSyncByGet(arg0, arg1, out arg2);
                LuaInterface.LuaDLL.lua_pushstring(L, o);
                LuaInterface.LuaDLL.lua_pushboolean(L, arg2);
                return 2;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: HttpUtil.RequestSyncByGet");
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int RequestSync(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 4);
            HttpUtil obj = (HttpUtil)LuaInterface.ToLua.CheckObject<HttpUtil>(L, 1);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
            System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
            System.String o = obj.RequestSync(arg0,arg1,ref arg2);
            LuaInterface.LuaDLL.lua_pushstring(L, o);
            LuaInterface.LuaDLL.lua_pushboolean(L, arg2);
            return 2;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int StartHttpPostAsync(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            HttpUtil obj = (HttpUtil)LuaInterface.ToLua.CheckObject<HttpUtil>(L, 1);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
            obj.StartHttpPostAsync(arg0, arg1);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int HttpPost(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            HttpUtil obj = (HttpUtil)LuaInterface.ToLua.CheckObject<HttpUtil>(L, 1);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
            System.Collections.IEnumerator o = obj.HttpPost(arg0, arg1);
            LuaInterface.ToLua.Push(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int RequestAsync(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            HttpUtil obj = (HttpUtil)LuaInterface.ToLua.CheckObject<HttpUtil>(L, 1);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            RequestMsg arg1 = (RequestMsg)LuaInterface.ToLua.CheckObject<RequestMsg>(L, 3);
            obj.RequestAsync(arg0, arg1);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int RequestSyncByType(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 5);
            HttpUtil obj = (HttpUtil)LuaInterface.ToLua.CheckObject<HttpUtil>(L, 1);
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
            System.String arg2 = LuaInterface.ToLua.CheckString(L, 4);
            System.Boolean arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
            System.String o = obj.RequestSyncByType(arg0, arg1, arg2, ref arg3);
            LuaInterface.LuaDLL.lua_pushstring(L, o);
            LuaInterface.LuaDLL.lua_pushboolean(L, arg3);
            return 2;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Instance(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.PushObject(L,HttpUtil.Instance);
            return 1;
        }
        catch(System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
