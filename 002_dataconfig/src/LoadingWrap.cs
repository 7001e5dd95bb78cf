/*
 * Registers Loading as a Lua class whose base is UIComponent<Loading>, so a Lua lookup that misses
 * here falls through to the base's registered members. Each callback reads its arguments off the
 * Lua stack and calls the C# member. It returns how many values it pushed, and any C# exception is
 * turned into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Loading to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class LoadingWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Loading), typeof(UIComponent<global::Loading>), null);
		L.RegFunction("InitLoadUI", InitLoadUI);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitLoadUI(IntPtr L)
	{
		try
		{
			// Exactly one value, the Loading itself, must be on the stack, so Lua calls it as
			// loading:InitLoadUI() with a colon; a dot call with no receiver fails the count
			// check.
			ToLua.CheckArgsCount(L, 1);
			global::Loading obj = (global::Loading)ToLua.CheckObject(L, 1, typeof(global::Loading));
			obj.InitLoadUI();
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
