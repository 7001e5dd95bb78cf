/*
 * Publishes Localization as a static library rather than a class: Lua reads and writes
 * Localization.language through a getter and setter pair. LoadFunction and OnLocalizeNotification
 * act as constructors that turn a Lua function into the C# delegate types of those names. No
 * instance crosses to Lua, and the setter writes the shared static directly.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Localization to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class LocalizationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Localization");
		L.RegVar("language", get_language, set_language);
		L.RegFunction("LoadFunction", Localization_LoadFunction);
		L.RegFunction("OnLocalizeNotification", Localization_OnLocalizeNotification);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_language(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::Localization.language);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_language(IntPtr L)
	{
		try
		{
			// In a static-field assignment Lua passes the library table at index 1, so the new
			// value is read from index 2 and checked as a string before the static is written.
			string arg0 = ToLua.CheckString(L, 2);
			global::Localization.language = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Localization_LoadFunction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// Any count other than 1 takes the bound form, so a third argument is ignored and a
			// non-table at index 2 raises a Lua error.
			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::Localization.LoadFunction>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::Localization.LoadFunction>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Localization_OnLocalizeNotification(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::Localization.OnLocalizeNotification>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::Localization.OnLocalizeNotification>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
