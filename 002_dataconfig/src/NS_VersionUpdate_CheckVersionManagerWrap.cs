/*
 * Lets Lua call NS_VersionUpdate.CheckVersionManager, whose Lua class sits on top of
 * MonoBehaviour's. Each function reads the Lua stack, calls the C# member, returns how many values
 * it pushed, and turns any exception into a Lua error. Create and IsIosCheckEnv are static, so Lua
 * calls them with a dot and passes no instance. CheckVersion takes the instance in slot 1.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_VersionUpdate.CheckVersionManager to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_VersionUpdate_CheckVersionManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::NS_VersionUpdate.CheckVersionManager), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("Create", Create);
		L.RegFunction("CheckVersion", CheckVersion);
		L.RegFunction("IsIosCheckEnv", IsIosCheckEnv);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Create is static and has no instance slot, so slot 1 holds the string argument.
			string arg0 = ToLua.CheckString(L, 1);
			global::NS_VersionUpdate.CheckVersionManager.Create(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckVersion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_VersionUpdate.CheckVersionManager obj = (global::NS_VersionUpdate.CheckVersionManager)ToLua.CheckObject(L, 1, typeof(global::NS_VersionUpdate.CheckVersionManager));
			obj.CheckVersion();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsIosCheckEnv(IntPtr L)
	{
		try
		{
			// No arguments are allowed; the boolean result is the single return value.
			ToLua.CheckArgsCount(L, 0);
			bool o = global::NS_VersionUpdate.CheckVersionManager.IsIosCheckEnv();
			LuaDLL.lua_pushboolean(L, o);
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
			// UnityEngine.Object's == treats a destroyed object as equal to null, so Lua's == on
			// these objects follows the same rule.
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
