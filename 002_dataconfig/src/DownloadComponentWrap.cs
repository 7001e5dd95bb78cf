/*
 * Generated tolua binding that gives Lua access to DownloadComponent, a MonoBehaviour. Instance
 * methods check that index 1 holds a DownloadComponent and then forward their arguments;
 * AddDownloadTask hands its int result back to Lua. The four message names are exposed from static
 * fields, and Paused and CurrentSpeed are read from the instance. Every callback catches .NET
 * exceptions and raises them as Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes DownloadComponent to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class DownloadComponentWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is given as the base class, and null leaves the Lua name to BeginClass.
		L.BeginClass(typeof(global::DownloadComponent), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("CreateDownloadAgent", CreateDownloadAgent);
		L.RegFunction("AddDownloadTask", AddDownloadTask);
		L.RegFunction("StartDownload", StartDownload);
		L.RegFunction("PauseDownload", PauseDownload);
		L.RegFunction("ShutdownDownload", ShutdownDownload);
		// Lua equality is routed to UnityEngine.Object's == operator, so Unity's overloaded
		// comparison applies instead of plain reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("MsgStart", get_MsgStart, null);
		L.RegVar("MsgUpdate", get_MsgUpdate, null);
		L.RegVar("MsgSuccess", get_MsgSuccess, null);
		L.RegVar("MsgFailure", get_MsgFailure, null);
		L.RegVar("Paused", get_Paused, null);
		L.RegVar("CurrentSpeed", get_CurrentSpeed, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateDownloadAgent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckObject with an explicit type makes a wrong or missing self at index 1 fail
			// here, before the component is called.
			global::DownloadComponent obj = (global::DownloadComponent)ToLua.CheckObject(L, 1, typeof(global::DownloadComponent));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CreateDownloadAgent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDownloadTask(IntPtr L)
	{
		try
		{
			// Five stack values are required: the component, three strings and a 64-bit integer.
			ToLua.CheckArgsCount(L, 5);
			global::DownloadComponent obj = (global::DownloadComponent)ToLua.CheckObject(L, 1, typeof(global::DownloadComponent));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			// The fifth argument is read with tolua_checkint64 rather than luaL_checknumber, so it
			// can take the full long range instead of a double-converted value.
			long arg3 = LuaDLL.tolua_checkint64(L, 5);
			int o = obj.AddDownloadTask(arg0, arg1, arg2, arg3);
			// The int that AddDownloadTask returns is passed back to Lua as its only result.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartDownload(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::DownloadComponent obj = (global::DownloadComponent)ToLua.CheckObject(L, 1, typeof(global::DownloadComponent));
			obj.StartDownload();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PauseDownload(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::DownloadComponent obj = (global::DownloadComponent)ToLua.CheckObject(L, 1, typeof(global::DownloadComponent));
			obj.PauseDownload();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShutdownDownload(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::DownloadComponent obj = (global::DownloadComponent)ToLua.CheckObject(L, 1, typeof(global::DownloadComponent));
			obj.ShutdownDownload();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used rather than a checked read, so either side may be nil or any
			// UnityEngine.Object.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MsgStart(IntPtr L)
	{
		try
		{
			// The static field is read with no instance from the stack, so the message name does
			// not depend on what object it is accessed through.
			LuaDLL.lua_pushstring(L, global::DownloadComponent.MsgStart);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MsgUpdate(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::DownloadComponent.MsgUpdate);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MsgSuccess(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::DownloadComponent.MsgSuccess);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MsgFailure(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::DownloadComponent.MsgFailure);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Paused(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil or non-component value at index 1 throws at the cast or at the member access,
			// and the catch raises the nil-index message with o.
			o = ToLua.ToObject(L, 1);
			global::DownloadComponent obj = (global::DownloadComponent)o;
			bool ret = obj.Paused;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Paused on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::DownloadComponent obj = (global::DownloadComponent)o;
			double ret = obj.CurrentSpeed;
			// CurrentSpeed is a double and is pushed as a plain Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentSpeed on a nil value");
		}
	}
}
