/*
 * Registers TweenScale with the LuaState as a UITweener subclass. It exposes the static Begin, the
 * Vector3 fields from, to and value, equality and tostring. Begin validates its count and argument
 * types strictly and returns the tween it produced. The field accessors take the tween from slot 1
 * and convert vectors with ToLua.Push and ToLua.ToVector3. Each callback reports how many values
 * it pushed, and each converts thrown exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes TweenScale to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class TweenScaleWrap
{
	public static void Register(LuaState L)
	{
		// The UITweener base lets Lua reach inherited tweener members through UITweener's own
		// registration.
		L.BeginClass(typeof(global::TweenScale), typeof(global::UITweener), null);
		// Begin is a class-level function, so Lua calls it without an instance and passes the
		// target GameObject first.
		L.RegFunction("Begin", Begin);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("from", get_from, set_from);
		L.RegVar("to", get_to, set_to);
		L.RegVar("value", get_value, set_value);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Begin(IntPtr L)
	{
		try
		{
			// Anything other than exactly three arguments is rejected with a Lua error before
			// conversion.
			ToLua.CheckArgsCount(L, 3);
			// A first argument that is not a GameObject fails CheckObject and raises a Lua type
			// error.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
			// The duration is narrowed from a Lua double to float, and a non-numeric value raises
			// an argument error.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 3);
			global::TweenScale o = global::TweenScale.Begin(arg0, arg1, arg2);
			// The resulting TweenScale goes back to Lua as the single return value.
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
			// UnityEngine.Object equality makes a destroyed tween compare equal to nil.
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
	static int get_from(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TweenScale obj = (global::TweenScale)o;
			global::UnityEngine.Vector3 ret = obj.from;
			// Pushes the Vector3 by value as a Lua vector.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o with the nil-index message lets the error name a nil receiver when slot 1
			// was empty.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index from on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_from(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TweenScale obj = (global::TweenScale)o;
			// Slot 2 must convert to a Vector3; a failed conversion is caught and reported as a
			// Lua error.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.from = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index from on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_to(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TweenScale obj = (global::TweenScale)o;
			global::UnityEngine.Vector3 ret = obj.to;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index to on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_to(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TweenScale obj = (global::TweenScale)o;
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.to = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index to on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TweenScale obj = (global::TweenScale)o;
			global::UnityEngine.Vector3 ret = obj.value;
			ToLua.Push(L, ret);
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
			global::TweenScale obj = (global::TweenScale)o;
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.value = arg0;
			// The setter pushes no result, so it returns zero.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}
}
