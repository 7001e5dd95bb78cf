/*
 * Registers the MonoBehaviour SpaTrayCtrl with tolua: RefreshTrayState taking a number and a flag,
 * ShowOrHideTray taking a flag, and the __eq and __tostring metamethods. Each callback turns any
 * exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SpaTrayCtrl to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class SpaTrayCtrlWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::SpaTrayCtrl), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("RefreshTrayState", RefreshTrayState);
		L.RegFunction("ShowOrHideTray", ShowOrHideTray);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshTrayState(IntPtr L)
	{
		try
		{
			// Three stack values are required: self, the number and the flag, in that order.
			ToLua.CheckArgsCount(L, 3);
			global::SpaTrayCtrl obj = (global::SpaTrayCtrl)ToLua.CheckObject(L, 1, typeof(global::SpaTrayCtrl));
			// The Lua number is a double and is narrowed to float before the call.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.RefreshTrayState(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowOrHideTray(IntPtr L)
	{
		try
		{
			// Self plus one boolean, so two values are required.
			ToLua.CheckArgsCount(L, 2);
			global::SpaTrayCtrl obj = (global::SpaTrayCtrl)ToLua.CheckObject(L, 1, typeof(global::SpaTrayCtrl));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowOrHideTray(arg0);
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
			// Both operands are cast to UnityEngine.Object and compared with its overloaded ==, so
			// a destroyed component compares equal to nil.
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
