/*
 * Maps UIEventListenerEx into Lua on top of UIEventListener, so onClick and the other listener
 * fields are found through the base class table. It adds the static lookup GetEx, which takes a
 * GameObject, and the onPressed field. Each callback converts stack values and turns exceptions
 * into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIEventListenerEx to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIEventListenerExWrap
{
	public static void Register(LuaState L)
	{
		// With UIEventListener as the base, a Lua lookup for onClick and similar fields continues
		// into that class table.
		L.BeginClass(typeof(global::UIEventListenerEx), typeof(global::UIEventListener), null);
		L.RegFunction("GetEx", GetEx);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("onPressed", get_onPressed, set_onPressed);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEx(IntPtr L)
	{
		try
		{
			// GetEx is static: the single argument is the GameObject, so the Lua call is
			// UIEventListenerEx.GetEx(go) with a dot, not a colon.
			ToLua.CheckArgsCount(L, 1);
			// A nil or non-GameObject argument raises here before GetEx runs.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
			global::UIEventListenerEx o = global::UIEventListenerEx.GetEx(arg0);
			// Whatever component GetEx returns for that GameObject is pushed as the single result.
			ToLua.Push(L, o);
			return 1;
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
	static int get_onPressed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListenerEx obj = (global::UIEventListenerEx)o;
			// onPressed uses the same VoidDelegate type as the base class's click and drag
			// handlers.
			global::UIEventListener.VoidDelegate ret = obj.onPressed;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPressed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onPressed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListenerEx obj = (global::UIEventListenerEx)o;
			// Assigning onPressed replaces its current handler rather than adding to it.
			global::UIEventListener.VoidDelegate arg0 = (global::UIEventListener.VoidDelegate)ToLua.CheckDelegate<global::UIEventListener.VoidDelegate>(L, 2);
			obj.onPressed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPressed on a nil value");
		}
	}
}
