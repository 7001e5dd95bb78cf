/*
 * Registers LockUpdater3D as a Lua class under MonoBehaviour, exposing SetTargetActor and
 * ClearTarget plus equality and string conversion. Each method call first checks that argument 1
 * is a LockUpdater3D and then forwards to the component.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes LockUpdater3D to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class LockUpdater3DWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::LockUpdater3D), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetTargetActor", SetTargetActor);
		L.RegFunction("ClearTarget", ClearTarget);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTargetActor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::LockUpdater3D obj = (global::LockUpdater3D)ToLua.CheckObject(L, 1, typeof(global::LockUpdater3D));
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			// Both numbers arrive as Lua doubles and are narrowed to float, so digits beyond float
			// precision are rounded away.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.SetTargetActor(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::LockUpdater3D obj = (global::LockUpdater3D)ToLua.CheckObject(L, 1, typeof(global::LockUpdater3D));
			obj.ClearTarget();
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
			// UnityEngine.Object's == operator is used, so a destroyed component compares equal to
			// a nil argument, which ToObject reads as null.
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
