/*
 * Binds UIRect for Lua: Register declares the class with MonoBehaviour as its base and attaches
 * each static callback below as a method, metamethod or property accessor. Every callback receives
 * the raw Lua state, finds its receiver in stack slot 1, calls the matching C# member and returns
 * the number of values it pushed. MarkAsChanged and UpdateAnchors check an exact argument count
 * and the receiver's type first. The property accessors only cast what ToObject returns, so a nil
 * or wrong receiver shows up as a caught exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIRect to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIRectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UIRect), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("MarkAsChanged", MarkAsChanged);
		L.RegFunction("UpdateAnchors", UpdateAnchors);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter leaves cachedTransform, cachedGameObject and finalAlpha read-only from
		// Lua, while alpha gets both accessors.
		L.RegVar("cachedTransform", get_cachedTransform, null);
		L.RegVar("cachedGameObject", get_cachedGameObject, null);
		L.RegVar("alpha", get_alpha, set_alpha);
		L.RegVar("finalAlpha", get_finalAlpha, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MarkAsChanged(IntPtr L)
	{
		try
		{
			// Only the receiver is allowed, so rect:MarkAsChanged(1) fails this check and the
			// catch turns it into a Lua error.
			ToLua.CheckArgsCount(L, 1);
			global::UIRect obj = (global::UIRect)ToLua.CheckObject(L, 1, typeof(global::UIRect));
			obj.MarkAsChanged();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateAnchors(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UIRect obj = (global::UIRect)ToLua.CheckObject(L, 1, typeof(global::UIRect));
			obj.UpdateAnchors();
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
			// Unity's overloaded == treats a destroyed object as null, and a non-Object operand
			// throws at the casts above.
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
	static int get_cachedTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRect obj = (global::UIRect)o;
			global::UnityEngine.Transform ret = obj.cachedTransform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passes the receiver read so far with a nil-receiver message, so reading the property
			// from nil reports that text rather than a raw exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cachedTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cachedGameObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRect obj = (global::UIRect)o;
			global::UnityEngine.GameObject ret = obj.cachedGameObject;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cachedGameObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_alpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRect obj = (global::UIRect)o;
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
			global::UIRect obj = (global::UIRect)o;
			// A non-number in slot 2 raises a Lua error; the double is narrowed to float, so 0.1
			// is stored as the nearest float value.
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
	static int get_finalAlpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIRect obj = (global::UIRect)o;
			float ret = obj.finalAlpha;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index finalAlpha on a nil value");
		}
	}
}
