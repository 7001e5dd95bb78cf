/*
 * Lets Lua build and read KeyValuePair<int, int> values as a class named Int2IntPair. Register
 * binds the Lua names to the static callbacks below. Each callback checks and converts its Lua
 * arguments, calls the struct member, pushes the results and returns their count. Errors become
 * Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes System.Collections.Generic.KeyValuePair&lt;int, int&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Int2IntPairWrap
{
	public static void Register(LuaState L)
	{
		// The base type is null, and the properties are registered without setters, so Lua scripts
		// cannot change Key or Value.
		L.BeginClass(typeof(System.Collections.Generic.KeyValuePair<int, int>), null, "Int2IntPair");
		L.RegFunction("ToString", ToString);
		L.RegFunction("Deconstruct", Deconstruct);
		L.RegFunction("New", _CreateInt2IntPair);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Key", get_Key, null);
		L.RegVar("Value", get_Value, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The cast unboxes a copy. SetBack stores that copy back into the first argument slot
			// after the call.
			global::System.Collections.Generic.KeyValuePair<int, int> obj = (global::System.Collections.Generic.KeyValuePair<int, int>)ToLua.CheckObject(L, 1, typeof(global::System.Collections.Generic.KeyValuePair<int, int>));
			string o = obj.ToString();
			LuaDLL.lua_pushstring(L, o);
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Deconstruct(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::System.Collections.Generic.KeyValuePair<int, int> obj = (global::System.Collections.Generic.KeyValuePair<int, int>)ToLua.CheckObject(L, 1, typeof(global::System.Collections.Generic.KeyValuePair<int, int>));
			int arg0;
			int arg1;
			obj.Deconstruct(out arg0, out arg1);
			ToLua.SetBack(L, 1, obj);
			LuaDLL.lua_pushinteger(L, arg0);
			LuaDLL.lua_pushinteger(L, arg1);
			// Both parts are pushed as integers, and returning 2 gives Lua two results, e.g. 4, 7
			// for a pair made by New(4, 7).
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateInt2IntPair(IntPtr L)
	{
		try
		{
			// Zero arguments make the default pair (0, 0), exactly two make New(key, value), and
			// any other count throws a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::System.Collections.Generic.KeyValuePair<int, int> obj = new global::System.Collections.Generic.KeyValuePair<int, int>();
				ToLua.PushValue(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
				// Both arguments arrive as doubles and are truncated by the int cast, so New(-1.7,
				// 3.2) gives Key -1 and Value 3.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::System.Collections.Generic.KeyValuePair<int, int> obj = new global::System.Collections.Generic.KeyValuePair<int, int>(arg0, arg1);
				ToLua.PushValue(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.KeyValuePair<int, int>.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Key(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil or wrong-typed receiver makes the cast throw. The catch passes o so the error
			// can say the value was nil.
			o = ToLua.ToObject(L, 1);
			global::System.Collections.Generic.KeyValuePair<int, int> obj = (global::System.Collections.Generic.KeyValuePair<int, int>)o;
			int ret = obj.Key;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Key on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::System.Collections.Generic.KeyValuePair<int, int> obj = (global::System.Collections.Generic.KeyValuePair<int, int>)o;
			int ret = obj.Value;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Value on a nil value");
		}
	}
}
