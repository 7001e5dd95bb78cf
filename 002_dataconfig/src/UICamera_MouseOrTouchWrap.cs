/*
 * Lets Lua scripts create UICamera.MouseOrTouch objects and read or write their fields. Register
 * declares the class with object as its base. It then binds a zero-argument New, a __tostring
 * hook, and a getter and setter for each field, except isOverUI, which gets only a getter. Every
 * accessor follows one stack layout: the receiver sits in slot 1, a setter's new value sits in
 * slot 2, and the int returned is the number of values left on the stack for Lua. Each method
 * catches its own exceptions and hands them to toluaL_exception, so no .NET exception leaves the
 * callback.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UICamera.MouseOrTouch to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UICamera_MouseOrTouchWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass has to come before every RegFunction and RegVar call, and EndClass closes the
		// class again. Because the base given is object, no Unity base type's members are
		// registered for this class.
		L.BeginClass(typeof(global::UICamera.MouseOrTouch), typeof(object), null);
		L.RegFunction("New", _CreateUICamera_MouseOrTouch);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("key", get_key, set_key);
		L.RegVar("pos", get_pos, set_pos);
		L.RegVar("lastPos", get_lastPos, set_lastPos);
		L.RegVar("delta", get_delta, set_delta);
		L.RegVar("totalDelta", get_totalDelta, set_totalDelta);
		L.RegVar("pressedCam", get_pressedCam, set_pressedCam);
		L.RegVar("last", get_last, set_last);
		L.RegVar("current", get_current, set_current);
		L.RegVar("pressed", get_pressed, set_pressed);
		L.RegVar("dragged", get_dragged, set_dragged);
		L.RegVar("pressTime", get_pressTime, set_pressTime);
		L.RegVar("clickTime", get_clickTime, set_clickTime);
		L.RegVar("clickNotification", get_clickNotification, set_clickNotification);
		L.RegVar("touchBegan", get_touchBegan, set_touchBegan);
		L.RegVar("pressStarted", get_pressStarted, set_pressStarted);
		L.RegVar("dragStarted", get_dragStarted, set_dragStarted);
		// Passing null as the setter means isOverUI has no write path from Lua; get_isOverUI at
		// the end of the class is its only accessor.
		L.RegVar("isOverUI", get_isOverUI, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets a native Lua state call this static method through a LuaCSFunction
	/// pointer, which ahead-of-time platforms need for callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUICamera_MouseOrTouch(IntPtr L)
	{
		try
		{
			// lua_gettop returns how many values are on the stack, which here is the number of
			// arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless form exists. New() pushes one fresh object and returns 1. A
			// call with any argument reaches the throw branch, and no object is made.
			if (count == 0)
			{
				global::UICamera.MouseOrTouch obj = new global::UICamera.MouseOrTouch();
				// The new instance goes back to Lua as an object wrapper, and later field reads
				// and writes on it reach the get_ and set_ methods registered above.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UICamera.MouseOrTouch.New");
			}
		}
		catch (Exception e)
		{
			// An exception thrown by the constructor is passed to toluaL_exception. Its result is
			// returned, so the failure becomes a Lua error and does not cross the native boundary
			// as a .NET exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_key(IntPtr L)
	{
		// o is declared before the try so the catch can still see it. It stays null if slot 1 was
		// nil or the read itself threw, and the catch passes it, with a nil-index message, to
		// toluaL_exception.
		object o = null;

		try
		{
			// ToObject reads slot 1 without a type check. The cast on the next line rejects a
			// wrong type with InvalidCastException, while a nil receiver casts to null and then
			// fails at the field read with NullReferenceException.
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			global::UnityEngine.KeyCode ret = obj.key;
			// The KeyCode value goes through the general ToLua.Push instead of a dedicated numeric
			// push.
			ToLua.Push(L, ret);
			// Returning 1 tells Lua that exactly one result was left on the stack.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index key on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_key(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// CheckObject tests slot 2 against KeyCode before the cast. A mismatched value raises
			// an error before the assignment, so key keeps its previous value.
			global::UnityEngine.KeyCode arg0 = (global::UnityEngine.KeyCode)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.KeyCode));
			obj.key = arg0;
			// Setters return 0 because an assignment hands no value back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index key on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// Vector2 is a struct, so ret is a copy of pos. Changing the vector on the Lua side
			// does not alter pos until it is written back through set_pos.
			global::UnityEngine.Vector2 ret = obj.pos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// The vector is read with ToVector2 rather than the CheckObject call that the enum and
			// object fields use.
			global::UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.pos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// lastPos is read and pushed independently of pos. Nothing in this class keeps the two
			// in step when either is set from Lua.
			global::UnityEngine.Vector2 ret = obj.lastPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lastPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// Writing lastPos from Lua stores the given vector as is; the other vector fields are
			// not recomputed.
			global::UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.lastPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_delta(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// delta is returned as a copy, just like pos.
			global::UnityEngine.Vector2 ret = obj.delta;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delta on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_delta(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// A delta set from Lua replaces the stored value directly. No relation to pos or
			// lastPos is enforced here.
			global::UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.delta = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delta on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalDelta(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// totalDelta is read like the other vectors, through a single member access, with
			// nothing added up in this wrapper.
			global::UnityEngine.Vector2 ret = obj.totalDelta;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalDelta on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_totalDelta(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// Assigning totalDelta overwrites it outright, for example with Vector2.zero from Lua.
			// It does not add to the existing value.
			global::UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.totalDelta = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalDelta on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pressedCam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// If pressedCam holds null, that null is what ToLua.Push receives.
			global::UnityEngine.Camera ret = obj.pressedCam;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressedCam on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pressedCam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// The slot-2 value has to pass CheckObject's test for Camera before it replaces
			// pressedCam. On failure the old camera stays.
			global::UnityEngine.Camera arg0 = (global::UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Camera));
			obj.pressedCam = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressedCam on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_last(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// last, current, pressed and dragged are all GameObject fields. Their getters and
			// setters differ only in the field they touch.
			global::UnityEngine.GameObject ret = obj.last;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index last on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_last(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// An error raised while checking slot 2 against GameObject leaves last unchanged,
			// because the assignment comes after the check.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.last = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index last on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_current(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			global::UnityEngine.GameObject ret = obj.current;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index current on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_current(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// current is written only after CheckObject succeeds, as with the other GameObject
			// setters.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.current = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index current on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pressed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			global::UnityEngine.GameObject ret = obj.pressed;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pressed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// Assigning pressed from Lua changes only this field. None of the related GameObject
			// fields are touched by this setter.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.pressed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dragged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			global::UnityEngine.GameObject ret = obj.dragged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dragged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// dragged follows the same checked-assignment order as last and current.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.dragged = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragged on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pressTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// The float is widened to a double for lua_pushnumber. For example, 0.1f reaches Lua
			// as 0.100000001490116...
			float ret = obj.pressTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pressTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast then narrows
			// the double to float: 0.1 is stored as 0.1f, and a value beyond float range becomes
			// infinity.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.pressTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clickTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// clickTime is widened to double the same way as pressTime.
			float ret = obj.clickTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clickTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// A Lua number such as 1.23456789 is stored as the nearest float, about 1.2345679.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.clickTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clickNotification(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// clickNotification is pushed with the general Push, like key.
			global::UICamera.ClickNotification ret = obj.clickNotification;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickNotification on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clickNotification(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// A slot-2 value of the wrong type fails inside CheckObject, and clickNotification
			// keeps its current value.
			global::UICamera.ClickNotification arg0 = (global::UICamera.ClickNotification)ToLua.CheckObject(L, 2, typeof(global::UICamera.ClickNotification));
			obj.clickNotification = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickNotification on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_touchBegan(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// The bool maps straight onto a Lua boolean.
			bool ret = obj.touchBegan;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index touchBegan on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_touchBegan(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// Slot 2 is read with luaL_checkboolean, the boolean counterpart of the number check
			// used for pressTime.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.touchBegan = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index touchBegan on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pressStarted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// pressStarted is read and pushed like touchBegan.
			bool ret = obj.pressStarted;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressStarted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pressStarted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// Setting pressStarted from Lua stores the flag on its own; touchBegan and dragStarted
			// are not adjusted.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.pressStarted = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressStarted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dragStarted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// dragStarted is read like the other flags.
			bool ret = obj.dragStarted;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragStarted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dragStarted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// The flag is stored only after luaL_checkboolean returns, so an invalid slot 2 leaves
			// it unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.dragStarted = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragStarted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isOverUI(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera.MouseOrTouch obj = (global::UICamera.MouseOrTouch)o;
			// Each Lua read of isOverUI performs this member access again, and nothing is cached
			// in the wrapper.
			bool ret = obj.isOverUI;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOverUI on a nil value");
		}
	}
}
