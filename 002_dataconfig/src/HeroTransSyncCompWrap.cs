#if !XLUA_GENERAL
using UnityEngine;
#endif
using System;

public class HeroTransSyncCompWrap 
{
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(HeroTransSyncComp), typeof(BaseComponent), null);

        L.RegFunction("Initialize", Initialize);
        L.RegFunction("IsNeedUpdate", IsNeedUpdate);
        L.RegFunction("Update", Update);
        L.RegFunction("Uninitialize", Uninitialize);
        L.RegFunction("Reset", Reset);
        L.RegFunction("SetSyncFast", SetSyncFast);
        L.RegFunction("ReqPosReport", ReqPosReport);
        L.RegFunction("ForceUpdatePosDir", ForceUpdatePosDir);
        L.RegFunction("DelayUpdatePos2SrvFrequecy", DelayUpdatePos2SrvFrequecy);
        L.RegFunction("NormalUpdatePos2SrvFrequecy", NormalUpdatePos2SrvFrequecy);
        L.RegFunction("New", _CreateHeroTransSyncComp);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.RegVar("Enable", get_Enable, set_Enable);
        L.RegVar("NormalFrequency", get_NormalFrequency, set_NormalFrequency);
        L.RegVar("DelayFrequency", get_DelayFrequency, set_DelayFrequency);
        L.EndClass();
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateHeroTransSyncComp(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                HeroTransSyncComp obj = new HeroTransSyncComp();
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroTransSyncComp.New");
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Initialize(System.IntPtr L)
	{
		try
		{
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            HeroTransSyncComp obj = (HeroTransSyncComp)LuaInterface.ToLua.CheckObject<HeroTransSyncComp>(L, 1);
            NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
            obj.Initialize(arg0);
            return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int IsNeedUpdate(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            HeroTransSyncComp obj = (HeroTransSyncComp)LuaInterface.ToLua.CheckObject<HeroTransSyncComp>(L, 1);
            System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            bool o = obj.IsNeedUpdate(arg0);
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Update(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                HeroTransSyncComp obj = (HeroTransSyncComp)LuaInterface.ToLua.CheckObject<HeroTransSyncComp>(L, 1);
                obj.Update();
                return 0;
            }
            else if (count == 4)
            {
                HeroTransSyncComp obj = (HeroTransSyncComp)LuaInterface.ToLua.CheckObject<HeroTransSyncComp>(L, 1);
                System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
                UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
                obj.Update(arg0, arg1, arg2);
                return 0;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: HeroTransSyncComp.Update");
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Uninitialize(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            HeroTransSyncComp obj = (HeroTransSyncComp)LuaInterface.ToLua.CheckObject<HeroTransSyncComp>(L, 1);
            obj.Uninitialize();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Reset(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            HeroTransSyncComp obj = (HeroTransSyncComp)LuaInterface.ToLua.CheckObject<HeroTransSyncComp>(L, 1);
            obj.Reset();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int SetSyncFast(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            HeroTransSyncComp obj = (HeroTransSyncComp)LuaInterface.ToLua.CheckObject<HeroTransSyncComp>(L, 1);
            System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.SetSyncFast(arg0);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int ReqPosReport(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            HeroTransSyncComp obj = (HeroTransSyncComp)LuaInterface.ToLua.CheckObject<HeroTransSyncComp>(L, 1);
            UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
            UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
            obj.ReqPosReport(arg0, arg1);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int ForceUpdatePosDir(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            HeroTransSyncComp obj = (HeroTransSyncComp)LuaInterface.ToLua.CheckObject<HeroTransSyncComp>(L, 1);
            UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
            UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
            obj.ForceUpdatePosDir(arg0, arg1);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DelayUpdatePos2SrvFrequecy(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            HeroTransSyncComp obj = (HeroTransSyncComp)LuaInterface.ToLua.CheckObject<HeroTransSyncComp>(L, 1);
            obj.DelayUpdatePos2SrvFrequecy();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int NormalUpdatePos2SrvFrequecy(System.IntPtr L)
    {
        try
        {
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                HeroTransSyncComp obj = (HeroTransSyncComp)LuaInterface.ToLua.CheckObject<HeroTransSyncComp>(L, 1);
                obj.NormalUpdatePos2SrvFrequecy();
                return 0;
            }
            else if (count == 2)
            {
                HeroTransSyncComp obj = (HeroTransSyncComp)LuaInterface.ToLua.CheckObject<HeroTransSyncComp>(L, 1);
                System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
                obj.NormalUpdatePos2SrvFrequecy(arg0);
                return 0;
            }
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: HeroTransSyncComp.NormalUpdatePos2SrvFrequecy");
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Enable(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroTransSyncComp obj = (HeroTransSyncComp)o;
            bool ret = obj.Enable;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Enable on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_NormalFrequency(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroTransSyncComp obj = (HeroTransSyncComp)o;
            var ret = obj.NormalFrequency;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NormalFrequency on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_DelayFrequency(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroTransSyncComp obj = (HeroTransSyncComp)o;
            var ret = obj.DelayFrequency;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DelayFrequency on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_Enable(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroTransSyncComp obj = (HeroTransSyncComp)o;
            obj.Enable = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Enable on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_NormalFrequency(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroTransSyncComp obj = (HeroTransSyncComp)o;
            var arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.NormalFrequency = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NormalFrequency on a nil value");
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_DelayFrequency(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            HeroTransSyncComp obj = (HeroTransSyncComp)o;
            var arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.DelayFrequency = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DelayFrequency on a nil value");
        }
    }
}
