/*
 * Makes USTimelineContainer visible to Lua as a class with base MonoBehaviour, with equality,
 * tostring and two read-write properties, AffectedObject and needDeleteRes. Every property
 * accessor takes the instance from Lua stack index 1 and casts it before reading or writing. Any
 * exception becomes a Lua error through toluaL_exception. Register must run BeginClass first and
 * EndClass last, with all registrations in between.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes WellFired.USTimelineContainer to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class WellFired_USTimelineContainerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::WellFired.USTimelineContainer), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("AffectedObject", get_AffectedObject, set_AffectedObject);
		L.RegVar("needDeleteRes", get_needDeleteRes, set_needDeleteRes);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to nil rather than by reference alone.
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
	static int get_AffectedObject(IntPtr L)
	{
		object o = null;

		try
		{
			// The instance is stored in o before the cast so the catch block can pass it to
			// toluaL_exception together with the nil-index message.
			o = ToLua.ToObject(L, 1);
			global::WellFired.USTimelineContainer obj = (global::WellFired.USTimelineContainer)o;
			global::UnityEngine.Transform ret = obj.AffectedObject;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AffectedObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AffectedObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::WellFired.USTimelineContainer obj = (global::WellFired.USTimelineContainer)o;
			// CheckObject checks that argument 2 is a Transform before it is assigned.
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			obj.AffectedObject = arg0;
			// It returns 0 because a setter leaves nothing on the Lua stack.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AffectedObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needDeleteRes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::WellFired.USTimelineContainer obj = (global::WellFired.USTimelineContainer)o;
			bool ret = obj.needDeleteRes;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needDeleteRes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needDeleteRes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::WellFired.USTimelineContainer obj = (global::WellFired.USTimelineContainer)o;
			// luaL_checkboolean requires a Lua boolean at index 2, so a number such as 1 is not
			// accepted as true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.needDeleteRes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needDeleteRes on a nil value");
		}
	}
}
