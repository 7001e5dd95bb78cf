/*
 * Binds UICircleTable to Lua. It exposes one method, RefreshSort, along with Unity-aware equality,
 * string conversion, and read and write access to five settings: three floats and two booleans.
 * Register attaches all of these to a class whose base is MonoBehaviour. RefreshSort checks its
 * receiver with CheckObject, while the field accessors read the receiver with an unchecked
 * ToObject and rely on the cast to reject wrong types. Setting a field only stores the value.
 * Nothing here calls RefreshSort afterwards, so any re-layout depends on UICircleTable itself or
 * on Lua calling RefreshSort.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UICircleTable to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UICircleTableWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UICircleTable), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("RefreshSort", RefreshSort);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("radius", get_radius, set_radius);
		L.RegVar("baseOnChildCnt", get_baseOnChildCnt, set_baseOnChildCnt);
		L.RegVar("offsetAngle", get_offsetAngle, set_offsetAngle);
		L.RegVar("hideInactive", get_hideInactive, set_hideInactive);
		L.RegVar("startAngle", get_startAngle, set_startAngle);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshSort(IntPtr L)
	{
		try
		{
			// Exactly one argument, the receiver, is accepted, so Lua must call this with colon
			// syntax as t:RefreshSort(). Any extra argument is an error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects a receiver that is not a UICircleTable before RefreshSort runs.
			global::UICircleTable obj = (global::UICircleTable)ToLua.CheckObject(L, 1, typeof(global::UICircleTable));
			obj.RefreshSort();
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
			// Unity's overloaded == makes a destroyed UICircleTable compare equal to nil.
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
	static int get_radius(IntPtr L)
	{
		// o stays null if reading slot 1 throws, and that null is what the catch passes to
		// toluaL_exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICircleTable obj = (global::UICircleTable)o;
			float ret = obj.radius;
			// The float is widened to double for Lua. For example, 2.5f arrives as exactly 2.5,
			// because it is representable in both types.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_radius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICircleTable obj = (global::UICircleTable)o;
			// The Lua double is narrowed to float, so 100.1 is stored as 100.09999847..., and no
			// range check is applied to radius.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.radius = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_baseOnChildCnt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICircleTable obj = (global::UICircleTable)o;
			// baseOnChildCnt maps directly to a Lua boolean.
			bool ret = obj.baseOnChildCnt;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseOnChildCnt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_baseOnChildCnt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICircleTable obj = (global::UICircleTable)o;
			// A non-boolean slot 2 fails in luaL_checkboolean before baseOnChildCnt changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.baseOnChildCnt = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseOnChildCnt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_offsetAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICircleTable obj = (global::UICircleTable)o;
			// offsetAngle is widened to double on the way out, like radius.
			float ret = obj.offsetAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetAngle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_offsetAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICircleTable obj = (global::UICircleTable)o;
			// No unit or range is enforced. The value is stored as given, so 370 stays 370 rather
			// than wrapping to 10.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.offsetAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetAngle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hideInactive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICircleTable obj = (global::UICircleTable)o;
			// hideInactive is pushed as a plain Lua boolean.
			bool ret = obj.hideInactive;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hideInactive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hideInactive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICircleTable obj = (global::UICircleTable)o;
			// Changing hideInactive here only stores the flag. Calling RefreshSort afterwards is
			// up to the caller.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.hideInactive = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hideInactive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_startAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICircleTable obj = (global::UICircleTable)o;
			// startAngle is read and widened like offsetAngle.
			float ret = obj.startAngle;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startAngle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startAngle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICircleTable obj = (global::UICircleTable)o;
			// As with offsetAngle, the value is not clamped, and a Lua number above the float
			// maximum becomes positive infinity.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.startAngle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startAngle on a nil value");
		}
	}
}
