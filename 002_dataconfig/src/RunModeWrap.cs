/*
 * Exposes RunMode to Lua as a class: the shared Instance, a constructor, IsShowLog, and read-write
 * access to its three fields. The field getters and setters read the object at stack index 1
 * without a type check and pass failures to toluaL_exception with an "attempt to index" message.
 * IsShowLog checks the object's type first.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes RunMode to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class RunModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::RunMode), typeof(object), null);
		L.RegFunction("IsShowLog", IsShowLog);
		// New makes a separate RunMode, not the one Instance returns, so flags set on it do not
		// affect code that reads RunMode.Instance.
		L.RegFunction("New", _CreateRunMode);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("LogNetwork", get_LogNetwork, set_LogNetwork);
		L.RegVar("SingleMode", get_SingleMode, set_SingleMode);
		L.RegVar("HideLogCmdIDs", get_HideLogCmdIDs, set_HideLogCmdIDs);
		// Instance has no setter. Reading it goes through the C# property, which creates the
		// single RunMode on first use.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsShowLog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::RunMode obj = (global::RunMode)ToLua.CheckObject<global::RunMode>(L, 1);
			// The command ID is a Lua number cast to uint, and a fraction is truncated, so 12.8
			// checks ID 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsShowLog(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateRunMode(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::RunMode obj = new global::RunMode();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument passed to New is refused with a Lua error, because this callback
				// only accepts the parameterless form.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: RunMode.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogNetwork(IntPtr L)
	{
		// o is declared outside the try so the catch can hand toluaL_exception the receiver it
		// read, or null when argument 1 was nil, together with the message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::RunMode obj = (global::RunMode)o;
			bool ret = obj.LogNetwork;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LogNetwork on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LogNetwork(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::RunMode obj = (global::RunMode)o;
			// luaL_checkboolean raises a Lua error when argument 2 is not a boolean, before
			// LogNetwork is written.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.LogNetwork = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LogNetwork on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SingleMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::RunMode obj = (global::RunMode)o;
			bool ret = obj.SingleMode;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SingleMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SingleMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::RunMode obj = (global::RunMode)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SingleMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SingleMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HideLogCmdIDs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::RunMode obj = (global::RunMode)o;
			global::System.Collections.Generic.HashSet<uint> ret = obj.HideLogCmdIDs;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HideLogCmdIDs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HideLogCmdIDs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::RunMode obj = (global::RunMode)o;
			// Replaces the whole set; argument 2 must already be a HashSet<uint> object on the Lua
			// side.
			global::System.Collections.Generic.HashSet<uint> arg0 = (global::System.Collections.Generic.HashSet<uint>)ToLua.CheckObject<global::System.Collections.Generic.HashSet<uint>>(L, 2);
			obj.HideLogCmdIDs = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HideLogCmdIDs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, global::RunMode.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
