/*
 * Registers CraftUIUpdater with Lua as a class deriving from MonoBehaviour. Lua code can point an
 * instance at a Transform, start and stop it, compare two instances and turn one into a string.
 * Each callback checks the argument count, takes the receiver from stack index 1 and forwards to
 * the C# method of the same name.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes CraftUIUpdater to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class CraftUIUpdaterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::CraftUIUpdater), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetTarget", SetTarget);
		L.RegFunction("StartUpdate", StartUpdate);
		L.RegFunction("StopUpdate", StopUpdate);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The receiver is at index 1 and the Transform at 2; a wrong type at either raises a
			// Lua error before SetTarget runs.
			global::CraftUIUpdater obj = (global::CraftUIUpdater)ToLua.CheckObject(L, 1, typeof(global::CraftUIUpdater));
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			obj.SetTarget(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::CraftUIUpdater obj = (global::CraftUIUpdater)ToLua.CheckObject(L, 1, typeof(global::CraftUIUpdater));
			obj.StartUpdate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::CraftUIUpdater obj = (global::CraftUIUpdater)ToLua.CheckObject(L, 1, typeof(global::CraftUIUpdater));
			obj.StopUpdate();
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
			// ToObject rather than CheckObject, so nil is accepted on either side; the comparison
			// then uses Unity's == on UnityEngine.Object, under which a destroyed object equals
			// nil, while a non-Unity value fails the cast and becomes a Lua error.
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
