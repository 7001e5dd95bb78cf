/*
 * Builds a Lua class table for UIButton and binds each Lua-visible member to a static callback
 * that receives the raw Lua state. UIWidgetContainer is its base. Each callback reads its operands
 * from the Lua stack, works on UIButton, pushes any result and returns how many values it pushed.
 * Exceptions are caught and passed to toluaL_exception, so they reach Lua as errors. Register must
 * run before Lua code touches UIButton, with BeginClass and EndClass kept paired around the
 * registrations.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIButton to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIButtonWrap
{
	public static void Register(LuaState L)
	{
		// UIWidgetContainer is passed as the base, so lookups for members not registered here
		// continue in that class's table.
		L.BeginClass(typeof(global::UIButton), typeof(global::UIWidgetContainer), null);
		// Both operands are cast to UnityEngine.Object so that Unity's overloaded == is used.
		// Under that operator, a destroyed object compares equal to null.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// onClick and isEnabled read the receiver button from slot 1. current is static, so its
		// callbacks never read a receiver.
		L.RegVar("onClick", get_onClick, set_onClick);
		L.RegVar("current", get_current, set_current);
		L.RegVar("isEnabled", get_isEnabled, set_isEnabled);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Any call without exactly two operands is rejected before either one is read.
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
	static int get_onClick(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, which may be null, to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIButton obj = (global::UIButton)o;
			global::System.Collections.Generic.List<global::EventDelegate> ret = obj.onClick;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIButton obj = (global::UIButton)o;
			// CheckObject<T> raises a Lua error unless slot 2 holds a List<EventDelegate>.
			// Assigning it replaces the button's whole onClick list.
			global::System.Collections.Generic.List<global::EventDelegate> arg0 = (global::System.Collections.Generic.List<global::EventDelegate>)ToLua.CheckObject<global::System.Collections.Generic.List<global::EventDelegate>>(L, 2);
			obj.onClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_current(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UIButton.current);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_current(IntPtr L)
	{
		try
		{
			// The static setter takes its value from slot 2 and leaves slot 1 unread. The value
			// must be a UIButton.
			global::UIButton arg0 = (global::UIButton)ToLua.CheckObject(L, 2, typeof(global::UIButton));
			global::UIButton.current = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIButton obj = (global::UIButton)o;
			bool ret = obj.isEnabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isEnabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIButton obj = (global::UIButton)o;
			// luaL_checkboolean requires a Lua boolean in slot 2 before anything is assigned.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isEnabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isEnabled on a nil value");
		}
	}
}
