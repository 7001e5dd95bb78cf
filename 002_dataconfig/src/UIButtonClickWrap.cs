/*
 * Binds UIButtonClick to Lua with MonoBehaviour as base: equality and string metamethods plus the
 * read-write Transform property tweenTarget. The getter pushes the current Transform, and the
 * setter type-checks the new value with CheckObject before assigning it.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIButtonClick to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIButtonClickWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UIButtonClick), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("tweenTarget", get_tweenTarget, set_tweenTarget);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Comparison goes through UnityEngine.Object, so a destroyed button compared with nil
			// gives true.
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
	static int get_tweenTarget(IntPtr L)
	{
		object o = null;

		try
		{
			// The button is read without a type check. A nil self throws on the tweenTarget read
			// and ends in the catch.
			o = ToLua.ToObject(L, 1);
			global::UIButtonClick obj = (global::UIButtonClick)o;
			global::UnityEngine.Transform ret = obj.tweenTarget;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenTarget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tweenTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIButtonClick obj = (global::UIButtonClick)o;
			// A value that is not a Transform fails CheckObject and reaches the catch before
			// tweenTarget is changed.
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			obj.tweenTarget = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenTarget on a nil value");
		}
	}
}
