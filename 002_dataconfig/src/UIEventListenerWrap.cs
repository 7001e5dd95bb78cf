/*
 * Maps UIEventListener into Lua. Register exposes the static Get lookup, equality, tostring, the
 * parameter field, fifteen handler fields and six factory functions that wrap a Lua function as
 * one of the listener's delegate types. Handler fields are typed by delegate: VoidDelegate for
 * submit, click, double click, drag start, drag over, drag out and drag end; BoolDelegate for
 * hover, press, select and tooltip; FloatDelegate for scroll; VectorDelegate for drag;
 * ObjectDelegate for drop; KeyCodeDelegate for key. To set a handler, Lua gets a listener with Get
 * and assigns a delegate of the field's type; each assignment replaces that field's handler.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIEventListener to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIEventListenerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UIEventListener), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("Get", Get);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// parameter is an untyped object slot, so any Lua value can be stored in it.
		L.RegVar("parameter", get_parameter, set_parameter);
		L.RegVar("onSubmit", get_onSubmit, set_onSubmit);
		L.RegVar("onClick", get_onClick, set_onClick);
		L.RegVar("onDoubleClick", get_onDoubleClick, set_onDoubleClick);
		L.RegVar("onHover", get_onHover, set_onHover);
		L.RegVar("onPress", get_onPress, set_onPress);
		L.RegVar("onSelect", get_onSelect, set_onSelect);
		L.RegVar("onScroll", get_onScroll, set_onScroll);
		L.RegVar("onDragStart", get_onDragStart, set_onDragStart);
		L.RegVar("onDrag", get_onDrag, set_onDrag);
		L.RegVar("onDragOver", get_onDragOver, set_onDragOver);
		L.RegVar("onDragOut", get_onDragOut, set_onDragOut);
		L.RegVar("onDragEnd", get_onDragEnd, set_onDragEnd);
		L.RegVar("onDrop", get_onDrop, set_onDrop);
		L.RegVar("onKey", get_onKey, set_onKey);
		L.RegVar("onTooltip", get_onTooltip, set_onTooltip);
		// The delegate types are registered as functions on the class table.
		// UIEventListener.VoidDelegate(f) therefore builds a delegate rather than naming a type.
		L.RegFunction("VoidDelegate", UIEventListener_VoidDelegate);
		L.RegFunction("BoolDelegate", UIEventListener_BoolDelegate);
		L.RegFunction("FloatDelegate", UIEventListener_FloatDelegate);
		L.RegFunction("VectorDelegate", UIEventListener_VectorDelegate);
		L.RegFunction("ObjectDelegate", UIEventListener_ObjectDelegate);
		L.RegFunction("KeyCodeDelegate", UIEventListener_KeyCodeDelegate);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			// Get is static and takes only the GameObject; the Lua call is UIEventListener.Get(go)
			// with a dot.
			ToLua.CheckArgsCount(L, 1);
			// A nil or non-GameObject argument raises here before Get runs.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
			global::UIEventListener o = global::UIEventListener.Get(arg0);
			// The listener returned by Get for that GameObject is the single result.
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
	static int get_parameter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// Whatever object was last stored is pushed back as one value.
			object ret = obj.parameter;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parameter on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_parameter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// ToVarObject converts argument 2 to a C# object without any type check. Unlike the
			// handler setters, any kind of Lua value is accepted.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.parameter = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index parameter on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onSubmit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// onSubmit holds a VoidDelegate, so its handler is built with the VoidDelegate
			// factory.
			global::UIEventListener.VoidDelegate ret = obj.onSubmit;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSubmit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onSubmit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// onSubmit is assigned, not combined. A second assignment from Lua drops the first
			// handler and any handler added from C#.
			global::UIEventListener.VoidDelegate arg0 = (global::UIEventListener.VoidDelegate)ToLua.CheckDelegate<global::UIEventListener.VoidDelegate>(L, 2);
			obj.onSubmit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSubmit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// The current onClick delegate is pushed as one value, even if it is a multicast chain
			// built in C#.
			global::UIEventListener.VoidDelegate ret = obj.onClick;
			ToLua.Push(L, ret);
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
			global::UIEventListener obj = (global::UIEventListener)o;
			// Replaces the click handler wholesale. To keep an existing handler, Lua has to wrap
			// it rather than assign over it.
			global::UIEventListener.VoidDelegate arg0 = (global::UIEventListener.VoidDelegate)ToLua.CheckDelegate<global::UIEventListener.VoidDelegate>(L, 2);
			obj.onClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDoubleClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// onDoubleClick is a VoidDelegate field kept apart from onClick; each has its own
			// handler.
			global::UIEventListener.VoidDelegate ret = obj.onDoubleClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDoubleClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDoubleClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// A value that cannot be converted to a VoidDelegate raises, and the old handler stays
			// in place.
			global::UIEventListener.VoidDelegate arg0 = (global::UIEventListener.VoidDelegate)ToLua.CheckDelegate<global::UIEventListener.VoidDelegate>(L, 2);
			obj.onDoubleClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDoubleClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onHover(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// onHover is a BoolDelegate, not a VoidDelegate, so it is read back with that type.
			global::UIEventListener.BoolDelegate ret = obj.onHover;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onHover on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onHover(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// CheckDelegate here expects a BoolDelegate; a delegate made with another factory,
			// such as VoidDelegate, is not of this type.
			global::UIEventListener.BoolDelegate arg0 = (global::UIEventListener.BoolDelegate)ToLua.CheckDelegate<global::UIEventListener.BoolDelegate>(L, 2);
			obj.onHover = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onHover on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onPress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// onPress uses the BoolDelegate type, like onHover.
			global::UIEventListener.BoolDelegate ret = obj.onPress;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onPress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// Assignment replaces the press handler, the same rule as every other handler field.
			global::UIEventListener.BoolDelegate arg0 = (global::UIEventListener.BoolDelegate)ToLua.CheckDelegate<global::UIEventListener.BoolDelegate>(L, 2);
			obj.onPress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onSelect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// onSelect is another BoolDelegate field, read back unchanged.
			global::UIEventListener.BoolDelegate ret = obj.onSelect;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onSelect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// A delegate built with UIEventListener.BoolDelegate(f) fits here; the result of
			// another factory has the wrong delegate type.
			global::UIEventListener.BoolDelegate arg0 = (global::UIEventListener.BoolDelegate)ToLua.CheckDelegate<global::UIEventListener.BoolDelegate>(L, 2);
			obj.onSelect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onSelect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onScroll(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// onScroll is the only FloatDelegate field on the listener.
			global::UIEventListener.FloatDelegate ret = obj.onScroll;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onScroll on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onScroll(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// Needs a FloatDelegate, built for example with UIEventListener.FloatDelegate(f).
			global::UIEventListener.FloatDelegate arg0 = (global::UIEventListener.FloatDelegate)ToLua.CheckDelegate<global::UIEventListener.FloatDelegate>(L, 2);
			obj.onScroll = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onScroll on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDragStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// onDragStart is a VoidDelegate, unlike onDrag, which uses VectorDelegate.
			global::UIEventListener.VoidDelegate ret = obj.onDragStart;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragStart on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDragStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// Replaces only the drag-start handler; onDrag, onDragEnd and the rest keep theirs.
			global::UIEventListener.VoidDelegate arg0 = (global::UIEventListener.VoidDelegate)ToLua.CheckDelegate<global::UIEventListener.VoidDelegate>(L, 2);
			obj.onDragStart = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragStart on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// onDrag is the only VectorDelegate field.
			global::UIEventListener.VectorDelegate ret = obj.onDrag;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// Needs a VectorDelegate; a VoidDelegate made for onDragStart is a different type and
			// does not fit here.
			global::UIEventListener.VectorDelegate arg0 = (global::UIEventListener.VectorDelegate)ToLua.CheckDelegate<global::UIEventListener.VectorDelegate>(L, 2);
			obj.onDrag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDragOver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// onDragOver is read back as a VoidDelegate.
			global::UIEventListener.VoidDelegate ret = obj.onDragOver;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragOver on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDragOver(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// Replaces the drag-over handler, which shares the VoidDelegate type with onDragOut.
			global::UIEventListener.VoidDelegate arg0 = (global::UIEventListener.VoidDelegate)ToLua.CheckDelegate<global::UIEventListener.VoidDelegate>(L, 2);
			obj.onDragOver = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragOver on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDragOut(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// onDragOut is read back as a VoidDelegate.
			global::UIEventListener.VoidDelegate ret = obj.onDragOut;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragOut on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDragOut(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// Replaces the drag-out handler.
			global::UIEventListener.VoidDelegate arg0 = (global::UIEventListener.VoidDelegate)ToLua.CheckDelegate<global::UIEventListener.VoidDelegate>(L, 2);
			obj.onDragOut = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragOut on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDragEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// onDragEnd closes the drag fields and is a VoidDelegate like onDragStart.
			global::UIEventListener.VoidDelegate ret = obj.onDragEnd;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDragEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// Replaces the drag-end handler; one assignment covers one field only.
			global::UIEventListener.VoidDelegate arg0 = (global::UIEventListener.VoidDelegate)ToLua.CheckDelegate<global::UIEventListener.VoidDelegate>(L, 2);
			obj.onDragEnd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDrop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// onDrop is the only ObjectDelegate field.
			global::UIEventListener.ObjectDelegate ret = obj.onDrop;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDrop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// Needs an ObjectDelegate, built for example with UIEventListener.ObjectDelegate(f).
			global::UIEventListener.ObjectDelegate arg0 = (global::UIEventListener.ObjectDelegate)ToLua.CheckDelegate<global::UIEventListener.ObjectDelegate>(L, 2);
			obj.onDrop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDrop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onKey(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// onKey is the only KeyCodeDelegate field.
			global::UIEventListener.KeyCodeDelegate ret = obj.onKey;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onKey on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onKey(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// Needs a KeyCodeDelegate, built for example with UIEventListener.KeyCodeDelegate(f).
			global::UIEventListener.KeyCodeDelegate arg0 = (global::UIEventListener.KeyCodeDelegate)ToLua.CheckDelegate<global::UIEventListener.KeyCodeDelegate>(L, 2);
			obj.onKey = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onKey on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onTooltip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// onTooltip is typed as a BoolDelegate, the same as onHover and onPress.
			global::UIEventListener.BoolDelegate ret = obj.onTooltip;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onTooltip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onTooltip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIEventListener obj = (global::UIEventListener)o;
			// Replaces the tooltip handler with a BoolDelegate.
			global::UIEventListener.BoolDelegate arg0 = (global::UIEventListener.BoolDelegate)ToLua.CheckDelegate<global::UIEventListener.BoolDelegate>(L, 2);
			obj.onTooltip = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onTooltip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIEventListener_VoidDelegate(IntPtr L)
	{
		try
		{
			// The number of arguments picks the form. One argument makes a plain delegate; two
			// also bind a table to it.
			int count = LuaDLL.lua_gettop(L);
			// Argument 1 must be a Lua function, otherwise a Lua error is raised before any
			// delegate is made.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// A plain function is wrapped, for example UIEventListener.VoidDelegate(f), so
				// that invoking the delegate calls f.
				Delegate arg1 = DelegateTraits<global::UIEventListener.VoidDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// With a second argument present, it must be a Lua table; it is bound as self for
				// the function.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// Create(func, self) binds the table to the function.
				// UIEventListener.VoidDelegate(obj.OnClick, obj) lets a method-style function get
				// its object back.
				Delegate arg1 = DelegateTraits<global::UIEventListener.VoidDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Either branch pushes exactly one delegate, so one result is returned.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIEventListener_BoolDelegate(IntPtr L)
	{
		try
		{
			// Same one-or-two-argument rule as the VoidDelegate factory.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Wraps the function as a BoolDelegate, the type onHover, onPress, onSelect and
				// onTooltip expect.
				Delegate arg1 = DelegateTraits<global::UIEventListener.BoolDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// A second argument must be a table, which is bound as self.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIEventListener.BoolDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIEventListener_FloatDelegate(IntPtr L)
	{
		try
		{
			// Same one-or-two-argument rule, here producing a FloatDelegate.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The delegate fits onScroll, the only FloatDelegate field.
				Delegate arg1 = DelegateTraits<global::UIEventListener.FloatDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// A second argument must be a table, which is bound as self.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIEventListener.FloatDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIEventListener_VectorDelegate(IntPtr L)
	{
		try
		{
			// Same one-or-two-argument rule, here producing a VectorDelegate.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The delegate fits onDrag, the only VectorDelegate field.
				Delegate arg1 = DelegateTraits<global::UIEventListener.VectorDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// A second argument must be a table, which is bound as self.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIEventListener.VectorDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIEventListener_ObjectDelegate(IntPtr L)
	{
		try
		{
			// Same one-or-two-argument rule, here producing an ObjectDelegate.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The delegate fits onDrop, the only ObjectDelegate field.
				Delegate arg1 = DelegateTraits<global::UIEventListener.ObjectDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// A second argument must be a table, which is bound as self.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIEventListener.ObjectDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIEventListener_KeyCodeDelegate(IntPtr L)
	{
		try
		{
			// Same one-or-two-argument rule, here producing a KeyCodeDelegate.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// The delegate fits onKey, the only KeyCodeDelegate field.
				Delegate arg1 = DelegateTraits<global::UIEventListener.KeyCodeDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// A second argument must be a table, which is bound as self.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIEventListener.KeyCodeDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// One delegate pushed in either branch, so one result is returned.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
