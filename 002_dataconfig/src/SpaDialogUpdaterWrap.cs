/*
 * Registers the MonoBehaviour SpaDialogUpdater with tolua: two setters that each take one Vector3,
 * plus the __eq and __tostring metamethods, each callback mapping an exception to a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SpaDialogUpdater to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class SpaDialogUpdaterWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is given as the base type, so the class table is linked under the one
		// registered for MonoBehaviour.
		L.BeginClass(typeof(global::SpaDialogUpdater), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetRootPos", SetRootPos);
		L.RegFunction("SetOffset", SetOffset);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRootPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The typed CheckObject overload raises a Lua error unless index 1 holds a
			// SpaDialogUpdater.
			global::SpaDialogUpdater obj = (global::SpaDialogUpdater)ToLua.CheckObject(L, 1, typeof(global::SpaDialogUpdater));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SetRootPos(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::SpaDialogUpdater obj = (global::SpaDialogUpdater)ToLua.CheckObject(L, 1, typeof(global::SpaDialogUpdater));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SetOffset(arg0);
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
			// The operands are read with ToObject, without a type check, and compared with
			// UnityEngine.Object's overloaded ==, which also counts a destroyed object as equal to
			// null.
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
