/*
 * Binds the instance methods of Network.NetAliveGameSrv to Lua. A script creates an object with
 * New and then drives it with colon calls such as srv:InitChnl(chnl) and srv:StartHello(). Every
 * method callback first checks that the stack holds the object plus its arguments, takes the
 * object from slot 1, forwards the call and pushes nothing back. The wrap keeps no state;
 * everything lives in the object that Lua passes in.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Network.NetAliveGameSrv to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Network_NetAliveGameSrvWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Network.NetAliveGameSrv), typeof(object), null);
		L.RegFunction("InitChnl", InitChnl);
		L.RegFunction("AddListener", AddListener);
		L.RegFunction("DelListener", DelListener);
		L.RegFunction("StartHello", StartHello);
		L.RegFunction("StopHello", StopHello);
		L.RegFunction("SetNetBroken", SetNetBroken);
		L.RegFunction("New", _CreateNetwork_NetAliveGameSrv);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitChnl(IntPtr L)
	{
		try
		{
			// The count of two covers the object from the colon call plus the channel;
			// srv.InitChnl(chnl) with a dot counts 1 and fails.
			ToLua.CheckArgsCount(L, 2);
			global::Network.NetAliveGameSrv obj = (global::Network.NetAliveGameSrv)ToLua.CheckObject<global::Network.NetAliveGameSrv>(L, 1);
			// The channel is checked against Network.NetChnl through the overload that takes a
			// Type, and any other userdata raises a Lua error before InitChnl runs.
			global::Network.NetChnl arg0 = (global::Network.NetChnl)ToLua.CheckObject(L, 2, typeof(global::Network.NetChnl));
			obj.InitChnl(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Network.NetAliveGameSrv obj = (global::Network.NetAliveGameSrv)ToLua.CheckObject<global::Network.NetAliveGameSrv>(L, 1);
			// A Lua function in slot 2 is turned into a DelegateChnlClose delegate before it is
			// handed to AddListener.
			global::Network.DelegateChnlClose arg0 = (global::Network.DelegateChnlClose)ToLua.CheckDelegate<global::Network.DelegateChnlClose>(L, 2);
			obj.AddListener(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DelListener(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Network.NetAliveGameSrv obj = (global::Network.NetAliveGameSrv)ToLua.CheckObject<global::Network.NetAliveGameSrv>(L, 1);
			global::Network.DelegateChnlClose arg0 = (global::Network.DelegateChnlClose)ToLua.CheckDelegate<global::Network.DelegateChnlClose>(L, 2);
			obj.DelListener(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartHello(IntPtr L)
	{
		try
		{
			// Only the object itself is expected here: srv:StartHello() counts as one value.
			ToLua.CheckArgsCount(L, 1);
			global::Network.NetAliveGameSrv obj = (global::Network.NetAliveGameSrv)ToLua.CheckObject<global::Network.NetAliveGameSrv>(L, 1);
			obj.StartHello();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopHello(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Network.NetAliveGameSrv obj = (global::Network.NetAliveGameSrv)ToLua.CheckObject<global::Network.NetAliveGameSrv>(L, 1);
			obj.StopHello();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNetBroken(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Network.NetAliveGameSrv obj = (global::Network.NetAliveGameSrv)ToLua.CheckObject<global::Network.NetAliveGameSrv>(L, 1);
			obj.SetNetBroken();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNetwork_NetAliveGameSrv(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument to New, e.g. NetAliveGameSrv.New(chnl), raises the error below instead
			// of being ignored.
			if (count == 0)
			{
				global::Network.NetAliveGameSrv obj = new global::Network.NetAliveGameSrv();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Network.NetAliveGameSrv.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
