/*
 * Maps UIEffect into Lua with UIWidget as its base, so widget members are found through that class
 * table. It adds UpdateUIEffect, whose int result is returned to Lua, and ReStart. It also adds
 * four fields: two flags, a front widget and a Renderer array. Each static callback reads and
 * converts stack values, works on the effect, returns how many values it pushed, and turns
 * exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIEffect to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIEffectWrap
{
	public static void Register(LuaState L)
	{
		// Lookups that miss this table fall through to the UIWidget class table.
		L.BeginClass(typeof(global::UIEffect), typeof(global::UIWidget), null);
		L.RegFunction("UpdateUIEffect", UpdateUIEffect);
		L.RegFunction("ReStart", ReStart);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("addQueue", get_addQueue, set_addQueue);
		L.RegVar("widgetInFrontOfMe", get_widgetInFrontOfMe, set_widgetInFrontOfMe);
		// IsNeedUpdate is exposed as a plain read-write field; setting it from Lua writes the
		// field directly.
		L.RegVar("IsNeedUpdate", get_IsNeedUpdate, set_IsNeedUpdate);
		L.RegVar("renderers", get_renderers, set_renderers);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateUIEffect(IntPtr L)
	{
		try
		{
			// Takes only the effect itself, as passed by effect:UpdateUIEffect().
			ToLua.CheckArgsCount(L, 1);
			global::UIEffect obj = (global::UIEffect)ToLua.CheckObject(L, 1, typeof(global::UIEffect));
			int o = obj.UpdateUIEffect();
			// The int result is pushed as a Lua integer, the one value this call returns.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReStart(IntPtr L)
	{
		try
		{
			// Also takes only the effect. ReStart pushes nothing, so the Lua call yields no
			// values.
			ToLua.CheckArgsCount(L, 1);
			global::UIEffect obj = (global::UIEffect)ToLua.CheckObject(L, 1, typeof(global::UIEffect));
			obj.ReStart();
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
	static int get_addQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEffect obj = (global::UIEffect)o;
			bool ret = obj.addQueue;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index addQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_addQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEffect obj = (global::UIEffect)o;
			// addQueue accepts only a real boolean; a number or string raises and leaves the flag
			// unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.addQueue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index addQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_widgetInFrontOfMe(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEffect obj = (global::UIEffect)o;
			// The widget is pushed as is; comparing it with nil from Lua uses Unity equality.
			global::UIWidget ret = obj.widgetInFrontOfMe;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index widgetInFrontOfMe on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_widgetInFrontOfMe(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEffect obj = (global::UIEffect)o;
			// An argument that is not a UIWidget raises before widgetInFrontOfMe changes.
			global::UIWidget arg0 = (global::UIWidget)ToLua.CheckObject(L, 2, typeof(global::UIWidget));
			obj.widgetInFrontOfMe = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index widgetInFrontOfMe on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsNeedUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEffect obj = (global::UIEffect)o;
			bool ret = obj.IsNeedUpdate;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNeedUpdate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsNeedUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEffect obj = (global::UIEffect)o;
			// IsNeedUpdate takes the same strict boolean check as addQueue.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsNeedUpdate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsNeedUpdate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_renderers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEffect obj = (global::UIEffect)o;
			// The whole Renderer array is pushed as one value.
			global::UnityEngine.Renderer[] ret = obj.renderers;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderers on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_renderers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEffect obj = (global::UIEffect)o;
			// CheckObjectArray converts argument 2 into a Renderer[]. The new array replaces the
			// old one, so adding one renderer means passing the full set.
			global::UnityEngine.Renderer[] arg0 = ToLua.CheckObjectArray<global::UnityEngine.Renderer>(L, 2);
			obj.renderers = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderers on a nil value");
		}
	}
}
