/*
 * Registers ShenshiSys with a tolua LuaState and supplies one native-callable function per exposed
 * member. Register builds the class table. Each callback reads its arguments from the Lua stack,
 * calls the C# member, pushes any result and returns how many values it pushed. A thrown exception
 * is turned into a Lua error inside the callback rather than left to cross into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ShenshiSys to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class ShenshiSysWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered between BeginClass and EndClass lands in this class table. IsOpen
		// gets a getter and a null setter, so Lua can read it but not assign it.
		L.BeginClass(typeof(global::ShenshiSys), typeof(object), null);
		L.RegFunction("Instance", Instance);
		L.RegFunction("OpenFilter", OpenFilter);
		L.RegFunction("CloseFilter", CloseFilter);
		L.RegFunction("Uninit", Uninit);
		L.RegFunction("New", _CreateShenshiSys);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("IsOpen", get_IsOpen, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback from native code, which AOT builds need
	/// in order to produce an entry point for it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so no self is on the stack: Lua must call ShenshiSys.Instance()
			// with a dot, and a colon call passes one argument and fails this count check.
			ToLua.CheckArgsCount(L, 0);
			global::ShenshiSys o = global::ShenshiSys.Instance();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenFilter(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is picked by stack size alone, self included: 2 means one GameObject
			// array and 3 means two arrays. Any other count raises a Lua error.
			if (count == 2)
			{
				global::ShenshiSys obj = (global::ShenshiSys)ToLua.CheckObject<global::ShenshiSys>(L, 1);
				global::UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<global::UnityEngine.GameObject>(L, 2);
				obj.OpenFilter(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::ShenshiSys obj = (global::ShenshiSys)ToLua.CheckObject<global::ShenshiSys>(L, 1);
				global::UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<global::UnityEngine.GameObject>(L, 2);
				global::UnityEngine.GameObject[] arg1 = ToLua.CheckObjectArray<global::UnityEngine.GameObject>(L, 3);
				obj.OpenFilter(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ShenshiSys.OpenFilter");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CloseFilter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ShenshiSys obj = (global::ShenshiSys)ToLua.CheckObject<global::ShenshiSys>(L, 1);
			obj.CloseFilter();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ShenshiSys obj = (global::ShenshiSys)ToLua.CheckObject<global::ShenshiSys>(L, 1);
			obj.Uninit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateShenshiSys(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// New accepts only an empty call, and the new object is pushed as the single
				// result.
				global::ShenshiSys obj = new global::ShenshiSys();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ShenshiSys.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsOpen(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject, unlike a checking read, lets a nil self through as null. The IsOpen access
			// then throws, and the catch passes o and a message naming the member to
			// toluaL_exception.
			o = ToLua.ToObject(L, 1);
			global::ShenshiSys obj = (global::ShenshiSys)o;
			bool ret = obj.IsOpen;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpen on a nil value");
		}
	}
}
