/*
 * Exposes a BatchTimes object to Lua: its setup and teardown, MutiAddBathTimes and Clear, plus a
 * read-write integer CurBatchTimes. The Instance property gives Lua read-only access to the shared
 * object. The method callbacks take the object as self in slot 1. The property callbacks read the
 * receiver without a type check and let the cast fail into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BatchTimes to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class BatchTimesWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::BatchTimes), typeof(object), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("UnInitialize", UnInitialize);
		L.RegFunction("MutiAddBathTimes", MutiAddBathTimes);
		L.RegFunction("Clear", Clear);
		L.RegFunction("New", _CreateBatchTimes);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar binds a property. Reading bt.CurBatchTimes in Lua calls the getter, and assigning
		// to it calls the setter.
		L.RegVar("CurBatchTimes", get_CurBatchTimes, set_CurBatchTimes);
		// A null setter makes Instance read-only from Lua.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BatchTimes obj = (global::BatchTimes)ToLua.CheckObject<global::BatchTimes>(L, 1);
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
			global::BatchTimes obj = (global::BatchTimes)ToLua.CheckObject<global::BatchTimes>(L, 1);
			obj.UnInitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MutiAddBathTimes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BatchTimes obj = (global::BatchTimes)ToLua.CheckObject<global::BatchTimes>(L, 1);
			obj.MutiAddBathTimes();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BatchTimes obj = (global::BatchTimes)ToLua.CheckObject<global::BatchTimes>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBatchTimes(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::BatchTimes obj = new global::BatchTimes();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BatchTimes.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurBatchTimes(IntPtr L)
	{
		// o is declared outside the try block so the catch block can pass the receiver, possibly
		// null, to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check here. A wrong receiver fails at the cast below as an
			// InvalidCastException, which the catch block reports.
			o = ToLua.ToObject(L, 1);
			global::BatchTimes obj = (global::BatchTimes)o;
			int ret = obj.CurBatchTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurBatchTimes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CurBatchTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BatchTimes obj = (global::BatchTimes)o;
			// The cast to int truncates toward zero, so bt.CurBatchTimes = 2.9 stores 2 and -1.5
			// stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CurBatchTimes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurBatchTimes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so no receiver is read from the stack.
			ToLua.PushObject(L, global::BatchTimes.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
