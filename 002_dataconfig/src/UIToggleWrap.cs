/*
 * Registers UIToggle with a tolua LuaState, binding its Set method, its instance fields, two
 * static members and a Validate delegate factory to the static callbacks below. Instance callbacks
 * take the toggle from stack index 1. The list and current accessors read and write UIToggle's
 * statics and ignore index 1, so they give the same value whichever toggle or class table Lua
 * reaches them through. Each callback catches exceptions and passes them to toluaL_exception, so
 * Lua sees an error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIToggle to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIToggleWrap
{
	public static void Register(LuaState L)
	{
		// Passing UIWidgetContainer as the base lets members registered for that type also resolve
		// on a UIToggle.
		L.BeginClass(typeof(global::UIToggle), typeof(global::UIWidgetContainer), null);
		L.RegFunction("Set", Set);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("group", get_group, set_group);
		L.RegVar("startsActive", get_startsActive, set_startsActive);
		L.RegVar("optionCanBeNone", get_optionCanBeNone, set_optionCanBeNone);
		L.RegVar("validator", get_validator, set_validator);
		L.RegVar("onChange", get_onChange, set_onChange);
		L.RegVar("list", get_list, set_list);
		// list and current are static on UIToggle, so their accessors below use no target object
		// and report errors without the nil-index message.
		L.RegVar("current", get_current, set_current);
		L.RegVar("value", get_value, set_value);
		// Validate with a capital V is the delegate factory; the validator field holds a delegate
		// of that type.
		L.RegFunction("Validate", UIToggle_Validate);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Set(IntPtr L)
	{
		try
		{
			// Two arguments are required: the toggle, then the new state, as in t:Set(true).
			// CheckObject rejects a target that is not a UIToggle.
			ToLua.CheckArgsCount(L, 2);
			global::UIToggle obj = (global::UIToggle)ToLua.CheckObject(L, 1, typeof(global::UIToggle));
			// Anything but a Lua boolean at index 2 raises a Lua error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Set(arg0);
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
			// Unity's == is used, so a destroyed toggle compares equal to nil.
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
	static int get_group(IntPtr L)
	{
		object o = null;

		try
		{
			// Index 1 is not type-checked: a nil target makes the field read throw, and the catch
			// reports the error with the nil-index message.
			o = ToLua.ToObject(L, 1);
			global::UIToggle obj = (global::UIToggle)o;
			int ret = obj.group;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index group on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_group(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIToggle obj = (global::UIToggle)o;
			// The cast truncates toward zero, so 1.7 sets group 1; luaL_checknumber raises a Lua
			// error for a non-number.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.group = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index group on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_startsActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIToggle obj = (global::UIToggle)o;
			bool ret = obj.startsActive;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startsActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startsActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIToggle obj = (global::UIToggle)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.startsActive = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startsActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_optionCanBeNone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIToggle obj = (global::UIToggle)o;
			bool ret = obj.optionCanBeNone;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index optionCanBeNone on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_optionCanBeNone(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIToggle obj = (global::UIToggle)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.optionCanBeNone = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index optionCanBeNone on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_validator(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIToggle obj = (global::UIToggle)o;
			global::UIToggle.Validate ret = obj.validator;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index validator on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_validator(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIToggle obj = (global::UIToggle)o;
			// Assignment replaces any validator already set instead of combining delegates.
			global::UIToggle.Validate arg0 = (global::UIToggle.Validate)ToLua.CheckDelegate<global::UIToggle.Validate>(L, 2);
			obj.validator = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index validator on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIToggle obj = (global::UIToggle)o;
			global::System.Collections.Generic.List<global::EventDelegate> ret = obj.onChange;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onChange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIToggle obj = (global::UIToggle)o;
			// Setting replaces the toggle's whole list of event delegates; index 2 must hold a
			// List<EventDelegate>.
			global::System.Collections.Generic.List<global::EventDelegate> arg0 = (global::System.Collections.Generic.List<global::EventDelegate>)ToLua.CheckObject<global::System.Collections.Generic.List<global::EventDelegate>>(L, 2);
			obj.onChange = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onChange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_list(IntPtr L)
	{
		try
		{
			// No stack argument is read: the static list is pushed whatever Lua indexed it
			// through.
			ToLua.PushSealed(L, global::UIToggle.list);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_list(IntPtr L)
	{
		try
		{
			// The value is taken from index 2 and replaces the static UIToggle.list; index 1 is
			// not read.
			global::System.Collections.Generic.List<global::UIToggle> arg0 = (global::System.Collections.Generic.List<global::UIToggle>)ToLua.CheckObject<global::System.Collections.Generic.List<global::UIToggle>>(L, 2);
			global::UIToggle.list = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_current(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UIToggle.current);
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
			// Index 2 must be a UIToggle, and it replaces the static UIToggle.current.
			global::UIToggle arg0 = (global::UIToggle)ToLua.CheckObject(L, 2, typeof(global::UIToggle));
			global::UIToggle.current = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIToggle obj = (global::UIToggle)o;
			bool ret = obj.value;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIToggle obj = (global::UIToggle)o;
			// value is written directly from a Lua boolean, not through the Set method registered
			// above.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.value = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIToggle_Validate(IntPtr L)
	{
		try
		{
			// The argument count chooses between a delegate that calls the Lua function alone and
			// one bound to a self table.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// One argument, as in UIToggle.Validate(f): the delegate calls f with no self.
				Delegate arg1 = DelegateTraits<global::UIToggle.Validate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// Two or more arguments: index 2 must be a table, which is bound as self, as in
				// UIToggle.Validate(f, obj). Later arguments are not read.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIToggle.Validate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// The delegate left on the stack can then be assigned to validator.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
