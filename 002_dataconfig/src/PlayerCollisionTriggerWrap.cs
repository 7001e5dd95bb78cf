/*
 * Binds the MonoBehaviour PlayerCollisionTrigger into Lua. It exposes SetLuaFuc and an __eq
 * metamethod that compares through UnityEngine.Object equality. Each callback checks the stack,
 * calls through, and reports exceptions as Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes PlayerCollisionTrigger to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class PlayerCollisionTriggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::PlayerCollisionTrigger), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetLuaFuc", SetLuaFuc);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLuaFuc(IntPtr L)
	{
		try
		{
			// The three values are the receiver and two strings, so the call must be
			// trigger:SetLuaFuc(a, b).
			ToLua.CheckArgsCount(L, 3);
			global::PlayerCollisionTrigger obj = (global::PlayerCollisionTrigger)ToLua.CheckObject(L, 1, typeof(global::PlayerCollisionTrigger));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.SetLuaFuc(arg0, arg1);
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
			// ToObject does not check the type. A value that is not a UnityEngine.Object makes the
			// cast throw, and the catch turns that into a Lua error.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to null.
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
