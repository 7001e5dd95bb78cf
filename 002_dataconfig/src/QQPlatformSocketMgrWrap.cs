/*
 * Binds QQPlatformSocketMgr into a Lua state in the same way as the other wraps. Each Lua name
 * maps to one callback that checks the stack, calls the manager and returns how many values it
 * pushed. GetInstance returns the shared manager, while New builds a separate one.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes QQPlatformSocketMgr to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class QQPlatformSocketMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::QQPlatformSocketMgr), typeof(object), null);
		L.RegFunction("GetInstance", GetInstance);
		L.RegFunction("Init", Init);
		L.RegFunction("CallPlatformOpenPay", CallPlatformOpenPay);
		L.RegFunction("New", _CreateQQPlatformSocketMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInstance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::QQPlatformSocketMgr o = global::QQPlatformSocketMgr.GetInstance();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::QQPlatformSocketMgr obj = (global::QQPlatformSocketMgr)ToLua.CheckObject<global::QQPlatformSocketMgr>(L, 1);
			// The port is truncated to int, and Init makes no connection for 0 or below, so a Lua
			// port of 0.5 reaches it as 0 and nothing connects.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.Init(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CallPlatformOpenPay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::QQPlatformSocketMgr obj = (global::QQPlatformSocketMgr)ToLua.CheckObject<global::QQPlatformSocketMgr>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Nothing is returned to Lua. If the socket is not open, the message is dropped
			// without raising an error.
			obj.CallPlatformOpenPay(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateQQPlatformSocketMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// This object is not stored as the one GetInstance returns, so calling Init on it
				// leaves the shared manager unconnected.
				global::QQPlatformSocketMgr obj = new global::QQPlatformSocketMgr();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QQPlatformSocketMgr.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
