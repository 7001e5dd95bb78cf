/*
 * Binds UIRoot for Lua as a MonoBehaviour subclass: UpdateScale, equality and string conversion,
 * instance properties for scaling and fitting settings, the static list, and two read-only values.
 * Instance accessors take their receiver from stack slot 1 without a type check and cast it, so
 * nil or another type throws inside the try and is reported with a nil-receiver message. Setters
 * read the new value from slot 2, converting Lua numbers to int and checking booleans and enum
 * values. The list accessors touch a static field, so they ignore slot 1.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIRoot to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIRootWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UIRoot), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("UpdateScale", UpdateScale);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Properties with a getter and a setter are read-write from Lua; activeHeight and
		// pixelSizeAdjustment get a null setter and are read-only.
		L.RegVar("scalingStyle", get_scalingStyle, set_scalingStyle);
		L.RegVar("manualWidth", get_manualWidth, set_manualWidth);
		L.RegVar("manualHeight", get_manualHeight, set_manualHeight);
		L.RegVar("minimumHeight", get_minimumHeight, set_minimumHeight);
		L.RegVar("maximumHeight", get_maximumHeight, set_maximumHeight);
		L.RegVar("fitWidth", get_fitWidth, set_fitWidth);
		L.RegVar("fitHeight", get_fitHeight, set_fitHeight);
		// list is a static member, so its accessors below never read a receiver.
		L.RegVar("list", get_list, set_list);
		L.RegVar("activeHeight", get_activeHeight, null);
		L.RegVar("pixelSizeAdjustment", get_pixelSizeAdjustment, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateScale(IntPtr L)
	{
		try
		{
			// Only the receiver is accepted; root:UpdateScale(true) fails the count check.
			ToLua.CheckArgsCount(L, 1);
			global::UIRoot obj = (global::UIRoot)ToLua.CheckObject(L, 1, typeof(global::UIRoot));
			obj.UpdateScale();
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
			// Unity's overloaded == makes a destroyed UIRoot compare equal to null.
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
	static int get_scalingStyle(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does not check the type; the cast on the next line throws for anything that
			// is not a UIRoot, and a nil receiver throws when its member is read.
			o = ToLua.ToObject(L, 1);
			global::UIRoot obj = (global::UIRoot)o;
			global::UIRoot.Scaling ret = obj.scalingStyle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The receiver fetched so far goes to the handler with the nil-receiver message, so a
			// nil self is reported by that text.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scalingStyle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scalingStyle(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters fetch the receiver the same way as getters, so a nil self is reported with
			// the same message.
			o = ToLua.ToObject(L, 1);
			global::UIRoot obj = (global::UIRoot)o;
			// Slot 2 must hold a UIRoot.Scaling value, such as one read from that enum's Lua
			// binding; a value of another type raises an error.
			global::UIRoot.Scaling arg0 = (global::UIRoot.Scaling)ToLua.CheckObject(L, 2, typeof(global::UIRoot.Scaling));
			obj.scalingStyle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scalingStyle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_manualWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRoot obj = (global::UIRoot)o;
			// Returned as a Lua integer, which matches the int the setter stores.
			int ret = obj.manualWidth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index manualWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_manualWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRoot obj = (global::UIRoot)o;
			// The Lua number is cast to int, which truncates toward zero: 1280.9 becomes 1280 and
			// -3.5 becomes -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.manualWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index manualWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_manualHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRoot obj = (global::UIRoot)o;
			int ret = obj.manualHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index manualHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_manualHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRoot obj = (global::UIRoot)o;
			// manualHeight takes the same truncating int conversion, so 720.6 is stored as 720.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.manualHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index manualHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minimumHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRoot obj = (global::UIRoot)o;
			int ret = obj.minimumHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minimumHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_minimumHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRoot obj = (global::UIRoot)o;
			// Same truncating int conversion as manualWidth, so 719.99 is stored as 719.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.minimumHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minimumHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maximumHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRoot obj = (global::UIRoot)o;
			int ret = obj.maximumHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maximumHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maximumHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRoot obj = (global::UIRoot)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maximumHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maximumHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fitWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRoot obj = (global::UIRoot)o;
			bool ret = obj.fitWidth;
			// Pushed as a real Lua boolean, so Lua tests it as true or false directly.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fitWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fitWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRoot obj = (global::UIRoot)o;
			// Requires a Lua boolean in slot 2; any other value raises an error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.fitWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fitWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fitHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRoot obj = (global::UIRoot)o;
			bool ret = obj.fitHeight;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fitHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fitHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRoot obj = (global::UIRoot)o;
			// fitHeight follows fitWidth: a boolean is required in slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.fitHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fitHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_list(IntPtr L)
	{
		try
		{
			// No receiver is read: the static UIRoot.list is pushed whatever slot 1 holds.
			ToLua.PushSealed(L, global::UIRoot.list);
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
			// The new list comes from slot 2 and replaces the static field, so later reads through
			// get_list see the replacement.
			global::System.Collections.Generic.List<global::UIRoot> arg0 = (global::System.Collections.Generic.List<global::UIRoot>)ToLua.CheckObject<global::System.Collections.Generic.List<global::UIRoot>>(L, 2);
			global::UIRoot.list = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Exceptions here use the plain handler, since there is no receiver to report as nil.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_activeHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRoot obj = (global::UIRoot)o;
			// activeHeight has no setter registered, so this getter is its only Lua access.
			int ret = obj.activeHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index activeHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pixelSizeAdjustment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRoot obj = (global::UIRoot)o;
			// The float is pushed as a Lua number; pixelSizeAdjustment is likewise read-only.
			float ret = obj.pixelSizeAdjustment;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pixelSizeAdjustment on a nil value");
		}
	}
}
