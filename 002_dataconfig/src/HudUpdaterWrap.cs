/*
 * Binds HudUpdater to Lua the same way as the 3D wrap: Register maps Lua names to static
 * callbacks. Each callback reads self and arguments from the Lua stack, calls the member, pushes
 * at most one result and turns exceptions into Lua errors. Unlike the 3D wrap, it exposes
 * CheckOcclusion and a single field with no setter.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes HudUpdater to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class HudUpdaterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::HudUpdater), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetTarget", SetTarget);
		L.RegFunction("CheckOcclusion", CheckOcclusion);
		L.RegFunction("SetAutoUpdateFlag", SetAutoUpdateFlag);
		L.RegFunction("ForceUpdate", ForceUpdate);
		L.RegFunction("SetRectUpdate", SetRectUpdate);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The setter slot is null, so BeOcclusion can be read from Lua but assigning to it raises
		// a Lua error.
		L.RegVar("BeOcclusion", get_BeOcclusion, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTarget(IntPtr L)
	{
		try
		{
			// The arguments are self, a Transform and a number, in that order; the number arrives
			// as a double and is narrowed to float.
			ToLua.CheckArgsCount(L, 3);
			global::HudUpdater obj = (global::HudUpdater)ToLua.CheckObject(L, 1, typeof(global::HudUpdater));
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetTarget(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckOcclusion(IntPtr L)
	{
		try
		{
			// The only argument is self. CheckOcclusion returns nothing, so nothing is pushed and
			// 0 is returned.
			ToLua.CheckArgsCount(L, 1);
			global::HudUpdater obj = (global::HudUpdater)ToLua.CheckObject(L, 1, typeof(global::HudUpdater));
			obj.CheckOcclusion();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAutoUpdateFlag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::HudUpdater obj = (global::HudUpdater)ToLua.CheckObject(L, 1, typeof(global::HudUpdater));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetAutoUpdateFlag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForceUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::HudUpdater obj = (global::HudUpdater)ToLua.CheckObject(L, 1, typeof(global::HudUpdater));
			bool o = obj.ForceUpdate();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRectUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::HudUpdater obj = (global::HudUpdater)ToLua.CheckObject(L, 1, typeof(global::HudUpdater));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetRectUpdate(arg0);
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
			// Both sides are compared as UnityEngine.Object, so Unity's == rules apply, including
			// a destroyed object comparing equal to null.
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
	static int get_BeOcclusion(IntPtr L)
	{
		object o = null;

		try
		{
			// The bool is pushed as a Lua boolean, and a nil or wrong-typed self ends in the catch
			// with the field-named message.
			o = ToLua.ToObject(L, 1);
			global::HudUpdater obj = (global::HudUpdater)o;
			bool ret = obj.BeOcclusion;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeOcclusion on a nil value");
		}
	}
}
