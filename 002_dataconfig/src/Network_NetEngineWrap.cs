/*
 * Binds Network.NetEngine to Lua. This covers its lifecycle calls, the calls that tear down or
 * hand out individual data channels, a writable static timestamp and a read-only static Instance.
 * Every method callback expects the engine object in slot 1, so Lua normally reaches it through
 * Instance with colon calls, e.g. NetEngine.Instance:GetGameChnl(). Each callback takes that
 * object, forwards the call, and returns 1 only when it pushed a channel back. The wrap itself
 * keeps no state.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Network.NetEngine to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Network_NetEngineWrap
{
	public static void Register(LuaState L)
	{
		// All registrations must stay between BeginClass and EndClass, which open and close this
		// class table.
		L.BeginClass(typeof(global::Network.NetEngine), typeof(object), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("UnInitialize", UnInitialize);
		L.RegFunction("Destroy", Destroy);
		L.RegFunction("DestroyDirChnl", DestroyDirChnl);
		L.RegFunction("DestroyGameChnl", DestroyGameChnl);
		L.RegFunction("DestroyVersionChnl", DestroyVersionChnl);
		L.RegFunction("DestroySocialChnl", DestroySocialChnl);
		L.RegFunction("GetGameChnl", GetGameChnl);
		L.RegFunction("GetCurrGameChnl", GetCurrGameChnl);
		L.RegFunction("GetDirChnl", GetDirChnl);
		L.RegFunction("GetVersionChnl", GetVersionChnl);
		L.RegFunction("GetSocialChnl", GetSocialChnl);
		L.RegFunction("New", _CreateNetwork_NetEngine);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// srvtimestamp is static and writable from Lua, while Instance gets a null setter, so Lua
		// can read the engine but cannot replace it through this binding.
		L.RegVar("srvtimestamp", get_srvtimestamp, set_srvtimestamp);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// The count of 1 is just the engine from the colon call; NetEngine.Initialize() with a
			// dot has no object and fails here.
			ToLua.CheckArgsCount(L, 1);
			global::Network.NetEngine obj = (global::Network.NetEngine)ToLua.CheckObject<global::Network.NetEngine>(L, 1);
			obj.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnInitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Network.NetEngine obj = (global::Network.NetEngine)ToLua.CheckObject<global::Network.NetEngine>(L, 1);
			obj.UnInitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Network.NetEngine obj = (global::Network.NetEngine)ToLua.CheckObject<global::Network.NetEngine>(L, 1);
			obj.Destroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Each of the channel Destroy callbacks takes only the engine and returns 0, so Lua gets no
	/// result telling whether a channel was there to destroy.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyDirChnl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Network.NetEngine obj = (global::Network.NetEngine)ToLua.CheckObject<global::Network.NetEngine>(L, 1);
			obj.DestroyDirChnl();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyGameChnl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Network.NetEngine obj = (global::Network.NetEngine)ToLua.CheckObject<global::Network.NetEngine>(L, 1);
			obj.DestroyGameChnl();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyVersionChnl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Network.NetEngine obj = (global::Network.NetEngine)ToLua.CheckObject<global::Network.NetEngine>(L, 1);
			obj.DestroyVersionChnl();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroySocialChnl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Network.NetEngine obj = (global::Network.NetEngine)ToLua.CheckObject<global::Network.NetEngine>(L, 1);
			obj.DestroySocialChnl();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGameChnl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Network.NetEngine obj = (global::Network.NetEngine)ToLua.CheckObject<global::Network.NetEngine>(L, 1);
			// The channel comes back typed as the IDataChnl interface, and PushObject wraps it by
			// its runtime type, so Lua can use the members bound for that concrete class.
			global::Network.IDataChnl o = obj.GetGameChnl();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrGameChnl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Network.NetEngine obj = (global::Network.NetEngine)ToLua.CheckObject<global::Network.NetEngine>(L, 1);
			global::Network.IDataChnl o = obj.GetCurrGameChnl();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDirChnl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Network.NetEngine obj = (global::Network.NetEngine)ToLua.CheckObject<global::Network.NetEngine>(L, 1);
			global::Network.IDataChnl o = obj.GetDirChnl();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVersionChnl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Network.NetEngine obj = (global::Network.NetEngine)ToLua.CheckObject<global::Network.NetEngine>(L, 1);
			global::Network.IDataChnl o = obj.GetVersionChnl();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSocialChnl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Network.NetEngine obj = (global::Network.NetEngine)ToLua.CheckObject<global::Network.NetEngine>(L, 1);
			global::Network.IDataChnl o = obj.GetSocialChnl();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNetwork_NetEngine(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New calls the constructor directly and gives Lua a fresh engine that Lua must hold
			// itself; it does not go through Instance.
			if (count == 0)
			{
				global::Network.NetEngine obj = new global::Network.NetEngine();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Network.NetEngine.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_srvtimestamp(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, global::Network.NetEngine.srvtimestamp);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_srvtimestamp(IntPtr L)
	{
		try
		{
			// Lua numbers arrive as doubles, and the cast to uint drops any fraction:
			// NetEngine.srvtimestamp = 1700.6 stores 1700.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			global::Network.NetEngine.srvtimestamp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// This reads the static Instance each time it is accessed and creates no object here.
			ToLua.PushObject(L, global::Network.NetEngine.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
