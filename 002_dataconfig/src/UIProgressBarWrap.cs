/*
 * Binds UIProgressBar into a Lua state with UIWidgetContainer as its base class, following the
 * same calling pattern as the panel binding. Instance accessors read the bar from slot 1 and their
 * value from slot 2. current is static and uses slot 2 only. Every callback returns the number of
 * values it pushed and turns exceptions into Lua errors. The OnDragFinished factory builds
 * delegates from Lua functions for the onDragFinished property.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIProgressBar to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIProgressBarWrap
{
	public static void Register(LuaState L)
	{
		// Unlike UIPanel, the base class here is UIWidgetContainer, so lookups for names not
		// registered here fall back to its entry.
		L.BeginClass(typeof(global::UIProgressBar), typeof(global::UIWidgetContainer), null);
		L.RegFunction("ForceUpdate", ForceUpdate);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("onDragFinished", get_onDragFinished, set_onDragFinished);
		L.RegVar("thumb", get_thumb, set_thumb);
		L.RegVar("foregroundWidget", get_foregroundWidget, set_foregroundWidget);
		L.RegVar("backgroundWidget", get_backgroundWidget, set_backgroundWidget);
		L.RegVar("fillDirection", get_fillDirection, set_fillDirection);
		L.RegVar("numberOfSteps", get_numberOfSteps, set_numberOfSteps);
		L.RegVar("onChange", get_onChange, set_onChange);
		// current is a static member. Its accessors neither read nor need a progress-bar instance
		// in slot 1.
		L.RegVar("current", get_current, set_current);
		L.RegVar("value", get_value, set_value);
		L.RegVar("alpha", get_alpha, set_alpha);
		// This is a delegate factory: UIProgressBar.OnDragFinished(fn) returns a value that can be
		// assigned to bar.onDragFinished.
		L.RegFunction("OnDragFinished", UIProgressBar_OnDragFinished);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForceUpdate(IntPtr L)
	{
		try
		{
			// ForceUpdate takes only the bar, so the argument count must be exactly 1.
			ToLua.CheckArgsCount(L, 1);
			global::UIProgressBar obj = (global::UIProgressBar)ToLua.CheckObject(L, 1, typeof(global::UIProgressBar));
			obj.ForceUpdate();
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
			// UnityEngine.Object's == operator treats a destroyed bar as equal to null.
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
	static int get_onDragFinished(IntPtr L)
	{
		object o = null;

		try
		{
			// o stays outside the try so the catch can report a nil slot 1. That case ends with a
			// null cast and a throwing property read.
			o = ToLua.ToObject(L, 1);
			global::UIProgressBar obj = (global::UIProgressBar)o;
			global::UIProgressBar.OnDragFinished ret = obj.onDragFinished;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragFinished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDragFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIProgressBar obj = (global::UIProgressBar)o;
			// Slot 2 must convert to the OnDragFinished delegate type, such as a value made by the
			// factory at the end of this class.
			global::UIProgressBar.OnDragFinished arg0 = (global::UIProgressBar.OnDragFinished)ToLua.CheckDelegate<global::UIProgressBar.OnDragFinished>(L, 2);
			obj.onDragFinished = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragFinished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_thumb(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIProgressBar obj = (global::UIProgressBar)o;
			global::UnityEngine.Transform ret = obj.thumb;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index thumb on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_thumb(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIProgressBar obj = (global::UIProgressBar)o;
			// The thumb must be a Transform, which CheckObject verifies.
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			obj.thumb = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index thumb on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_foregroundWidget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIProgressBar obj = (global::UIProgressBar)o;
			global::UIWidget ret = obj.foregroundWidget;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index foregroundWidget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_foregroundWidget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIProgressBar obj = (global::UIProgressBar)o;
			// The foreground and background setters both require a UIWidget in slot 2.
			global::UIWidget arg0 = (global::UIWidget)ToLua.CheckObject(L, 2, typeof(global::UIWidget));
			obj.foregroundWidget = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index foregroundWidget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_backgroundWidget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIProgressBar obj = (global::UIProgressBar)o;
			global::UIWidget ret = obj.backgroundWidget;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backgroundWidget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_backgroundWidget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIProgressBar obj = (global::UIProgressBar)o;
			global::UIWidget arg0 = (global::UIWidget)ToLua.CheckObject(L, 2, typeof(global::UIWidget));
			obj.backgroundWidget = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backgroundWidget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fillDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIProgressBar obj = (global::UIProgressBar)o;
			global::UIProgressBar.FillDirection ret = obj.fillDirection;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fillDirection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fillDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIProgressBar obj = (global::UIProgressBar)o;
			// fillDirection is an enum, so slot 2 must hold a UIProgressBar.FillDirection value.
			global::UIProgressBar.FillDirection arg0 = (global::UIProgressBar.FillDirection)ToLua.CheckObject(L, 2, typeof(global::UIProgressBar.FillDirection));
			obj.fillDirection = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fillDirection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_numberOfSteps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIProgressBar obj = (global::UIProgressBar)o;
			int ret = obj.numberOfSteps;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberOfSteps on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_numberOfSteps(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIProgressBar obj = (global::UIProgressBar)o;
			// The Lua number is truncated toward zero when cast to int: 5.8 steps becomes 5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.numberOfSteps = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index numberOfSteps on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIProgressBar obj = (global::UIProgressBar)o;
			global::System.Collections.Generic.List<global::EventDelegate> ret = obj.onChange;
			// onChange is a List of EventDelegate, pushed as a single value.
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
			global::UIProgressBar obj = (global::UIProgressBar)o;
			// The setter assigns the list read from slot 2, checked as List<EventDelegate>, to
			// onChange.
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
	static int get_current(IntPtr L)
	{
		try
		{
			// The getter reads the static field directly, with no stack argument, and a null value
			// reaches Lua as nil.
			ToLua.Push(L, global::UIProgressBar.current);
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
			// The new value is taken from slot 2 and type-checked as a UIProgressBar. Slot 1 is
			// not read, and the static assignment is seen by every reader of
			// UIProgressBar.current.
			global::UIProgressBar arg0 = (global::UIProgressBar)ToLua.CheckObject(L, 2, typeof(global::UIProgressBar));
			global::UIProgressBar.current = arg0;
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
			global::UIProgressBar obj = (global::UIProgressBar)o;
			float ret = obj.value;
			LuaDLL.lua_pushnumber(L, ret);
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
			global::UIProgressBar obj = (global::UIProgressBar)o;
			// The double from Lua is narrowed to float before it is assigned to value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.value = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_alpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIProgressBar obj = (global::UIProgressBar)o;
			float ret = obj.alpha;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index alpha on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_alpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIProgressBar obj = (global::UIProgressBar)o;
			// alpha is narrowed from double to float the same way.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.alpha = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index alpha on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIProgressBar_OnDragFinished(IntPtr L)
	{
		try
		{
			// The argument count chooses between a plain delegate and one with a self table bound
			// to it.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Called as UIProgressBar.OnDragFinished(fn), the delegate wraps the function
				// alone.
				Delegate arg1 = DelegateTraits<global::UIProgressBar.OnDragFinished>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// A second argument must be a table, for example
				// UIProgressBar.OnDragFinished(obj.Done, obj), and it is bound to the delegate as
				// self.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIProgressBar.OnDragFinished>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Either branch leaves exactly one value on the stack, the new delegate.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
