/*
 * Exposes InteractiveObject to Lua as a MonoBehaviour subclass with Lua equality, string
 * conversion and a read/write ObjectID. Each callback works on the Lua stack and turns managed
 * exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes InteractiveObject to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class InteractiveObjectWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is given as the base, so members registered for it are reachable from this
		// class in Lua.
		L.BeginClass(typeof(global::InteractiveObject), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ObjectID", get_ObjectID, set_ObjectID);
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
			// Uses UnityEngine.Object's == operator, so a destroyed object compares equal to nil
			// from Lua.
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
	static int get_ObjectID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::InteractiveObject obj = (global::InteractiveObject)o;
			int ret = obj.ObjectID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ObjectID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ObjectID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::InteractiveObject obj = (global::InteractiveObject)o;
			// The second argument is the new value. luaL_checknumber rejects non-numbers, and the
			// int cast truncates 5.8 to 5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ObjectID = arg0;
			// A setter returns no values to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ObjectID on a nil value");
		}
	}
}
