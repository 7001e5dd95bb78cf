/*
 * Binds UIReload for Lua as a MonoBehaviour subclass with five instance methods plus equality and
 * string conversion. Every method callback checks an exact argument count, validates the receiver
 * in slot 1 with CheckObject, narrows number arguments to float, calls the C# method and returns
 * how many results it left on the stack. Any exception becomes a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIReload to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIReloadWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UIReload), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("ReStart", ReStart);
		L.RegFunction("SetProgressEnd", SetProgressEnd);
		L.RegFunction("SetTotalTime", SetTotalTime);
		L.RegFunction("SetRefreshTime", SetRefreshTime);
		L.RegFunction("NewUIReload", NewUIReload);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReStart(IntPtr L)
	{
		try
		{
			// Exactly one value, the receiver, is allowed here, as in SetProgressEnd and
			// NewUIReload.
			ToLua.CheckArgsCount(L, 1);
			global::UIReload obj = (global::UIReload)ToLua.CheckObject(L, 1, typeof(global::UIReload));
			obj.ReStart();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetProgressEnd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UIReload obj = (global::UIReload)ToLua.CheckObject(L, 1, typeof(global::UIReload));
			obj.SetProgressEnd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTotalTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UIReload obj = (global::UIReload)ToLua.CheckObject(L, 1, typeof(global::UIReload));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetTotalTime(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRefreshTime(IntPtr L)
	{
		try
		{
			// The receiver and one number are required; r:SetRefreshTime(0.5) passes 0.5f, and nil
			// or a table in slot 2 raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			global::UIReload obj = (global::UIReload)ToLua.CheckObject(L, 1, typeof(global::UIReload));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetRefreshTime(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NewUIReload(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UIReload obj = (global::UIReload)ToLua.CheckObject(L, 1, typeof(global::UIReload));
			int o = obj.NewUIReload();
			// The int result goes back as a Lua integer, and returning 1 tells Lua one result is
			// on the stack.
			LuaDLL.lua_pushinteger(L, o);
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
			// Unity's == treats a destroyed object as null; a value that is not a
			// UnityEngine.Object throws at the casts and becomes a Lua error.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
