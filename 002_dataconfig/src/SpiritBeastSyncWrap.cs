/*
 * Registers SpiritBeastSync as a Lua class over MonoBehaviour, with four instance methods,
 * equality, string conversion and two read-only flags. The method callbacks require an exact
 * argument count with the receiver in slot 1 and type-check it with CheckObject. The flag getters
 * only cast the receiver. Every callback converts managed exceptions into Lua errors, and each
 * returns the number of values it pushed, which is 0 for the void methods.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SpiritBeastSync to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class SpiritBeastSyncWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::SpiritBeastSync), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetFollowData", SetFollowData);
		L.RegFunction("StopFollow", StopFollow);
		L.RegFunction("SetForWardData", SetForWardData);
		L.RegFunction("StopForWard", StopForWard);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// IsFollow and IsForWard get a null setter, so Lua can read them but not assign them.
		L.RegVar("IsFollow", get_IsFollow, null);
		L.RegVar("IsForWard", get_IsForWard, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFollowData(IntPtr L)
	{
		try
		{
			// Three slots are required: the component, a Transform and a boolean. A Lua call with
			// colon syntax supplies the receiver as slot 1, so beast:SetFollowData(t, true) passes
			// this check.
			ToLua.CheckArgsCount(L, 3);
			global::SpiritBeastSync obj = (global::SpiritBeastSync)ToLua.CheckObject(L, 1, typeof(global::SpiritBeastSync));
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			// Slot 3 is read through luaL_checkboolean, not through Lua truthiness.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetFollowData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopFollow(IntPtr L)
	{
		try
		{
			// Only the receiver is expected; an extra argument makes CheckArgsCount fail before
			// StopFollow runs.
			ToLua.CheckArgsCount(L, 1);
			global::SpiritBeastSync obj = (global::SpiritBeastSync)ToLua.CheckObject(L, 1, typeof(global::SpiritBeastSync));
			obj.StopFollow();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetForWardData(IntPtr L)
	{
		try
		{
			// Same three-slot layout as SetFollowData: component, Transform, boolean.
			ToLua.CheckArgsCount(L, 3);
			global::SpiritBeastSync obj = (global::SpiritBeastSync)ToLua.CheckObject(L, 1, typeof(global::SpiritBeastSync));
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetForWardData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopForWard(IntPtr L)
	{
		try
		{
			// Only the receiver is expected, as in StopFollow.
			ToLua.CheckArgsCount(L, 1);
			global::SpiritBeastSync obj = (global::SpiritBeastSync)ToLua.CheckObject(L, 1, typeof(global::SpiritBeastSync));
			obj.StopForWard();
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
			// Unity's overloaded == treats a destroyed object as null, so two references can
			// compare equal after destruction.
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
	static int get_IsFollow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The receiver is only cast. A nil receiver leaves o null and the property access
			// throws, which the catch reports with the nil-index message.
			global::SpiritBeastSync obj = (global::SpiritBeastSync)o;
			bool ret = obj.IsFollow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFollow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsForWard(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SpiritBeastSync obj = (global::SpiritBeastSync)o;
			bool ret = obj.IsForWard;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsForWard on a nil value");
		}
	}
}
