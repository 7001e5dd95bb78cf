/*
 * Exposes ShadowSetting's static shadow controls to Lua: level selection, per-object shadow
 * switches, shadow distance queries and changes, and toggling of the default shadow, plus a
 * read-only ActiveBloomUICount. Each function wrapper is called without self, so its first
 * argument sits in slot 1. SetShadowLevel is the one overloaded entry and picks among four C#
 * overloads by argument count. A parameterless New is also exposed, although every other member
 * reached here is static.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ShadowSetting to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class ShadowSettingWrap
{
	public static void Register(LuaState L)
	{
		// The base is plain object, so no other wrapped type's members are inherited here.
		L.BeginClass(typeof(global::ShadowSetting), typeof(object), null);
		L.RegFunction("Init", Init);
		L.RegFunction("SetShadowLevel", SetShadowLevel);
		L.RegFunction("SetSingleNpcShadowState", SetSingleNpcShadowState);
		L.RegFunction("SetActorShadowState", SetActorShadowState);
		L.RegFunction("GetShadowDistanceOffset", GetShadowDistanceOffset);
		L.RegFunction("GetFeatureShadowDistanceOffset", GetFeatureShadowDistanceOffset);
		L.RegFunction("SmoothStepShadowDistance", SmoothStepShadowDistance);
		L.RegFunction("ResetShadowDistance", ResetShadowDistance);
		L.RegFunction("SetShadowDistance", SetShadowDistance);
		L.RegFunction("IgnoreDefaultShadow", IgnoreDefaultShadow);
		L.RegFunction("RecoveryDefaultShadow", RecoveryDefaultShadow);
		L.RegFunction("New", _CreateShadowSetting);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The setter slot is null, so ActiveBloomUICount can be read from Lua but not assigned
		// through this binding.
		L.RegVar("ActiveBloomUICount", get_ActiveBloomUICount, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::ShadowSetting.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetShadowLevel(IntPtr L)
	{
		try
		{
			// Trailing arguments are optional. SetShadowLevel(2) calls the one-parameter overload,
			// SetShadowLevel(2, 1) calls the two-parameter one, and so on up to four arguments,
			// where the last is a boolean. Zero or five arguments raise the invalid-arguments
			// error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				// The Lua number is cast to uint, which drops any fraction for values in range, so
				// 2.9 passes 2.
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				global::ShadowSetting.SetShadowLevel(arg0);
				return 0;
			}
			else if (count == 2)
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
				global::ShadowSetting.SetShadowLevel(arg0, arg1);
				return 0;
			}
			else if (count == 3)
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 3);
				global::ShadowSetting.SetShadowLevel(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4)
			{
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 3);
				// Only the fourth argument is a boolean, and the first three stay numeric in every
				// overload.
				bool arg3 = LuaDLL.luaL_checkboolean(L, 4);
				global::ShadowSetting.SetShadowLevel(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ShadowSetting.SetShadowLevel");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSingleNpcShadowState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
			global::ShadowSetting.SetSingleNpcShadowState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActorShadowState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// Takes a GameObject, a string and a boolean in that order. CheckArgsCount rejects any
			// other count before the slots are read.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
			string arg1 = ToLua.CheckString(L, 2);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
			global::ShadowSetting.SetActorShadowState(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetShadowDistanceOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			float o = global::ShadowSetting.GetShadowDistanceOffset();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFeatureShadowDistanceOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Both offset getters take no arguments and each pushes a single number, hence the
			// return of 1.
			float o = global::ShadowSetting.GetFeatureShadowDistanceOffset();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SmoothStepShadowDistance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The target distance is narrowed from a Lua double to float before
			// SmoothStepShadowDistance receives it.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			global::ShadowSetting.SmoothStepShadowDistance(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetShadowDistance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::ShadowSetting.ResetShadowDistance();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetShadowDistance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Same float narrowing as SmoothStepShadowDistance. The two wrappers differ only in
			// which ShadowSetting method receives the value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			global::ShadowSetting.SetShadowDistance(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IgnoreDefaultShadow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// IgnoreDefaultShadow and RecoveryDefaultShadow are exposed as a pair that take no
			// arguments and push nothing back.
			global::ShadowSetting.IgnoreDefaultShadow();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecoveryDefaultShadow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::ShadowSetting.RecoveryDefaultShadow();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateShadowSetting(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// ShadowSetting.New() passes, but a colon call adds the class table, which makes the
			// count 1 and raises the constructor error.
			if (count == 0)
			{
				global::ShadowSetting obj = new global::ShadowSetting();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ShadowSetting.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ActiveBloomUICount(IntPtr L)
	{
		try
		{
			// The count is pushed as a Lua integer on each read, so Lua sees the value as of that
			// call rather than a live reference.
			LuaDLL.lua_pushinteger(L, global::ShadowSetting.ActiveBloomUICount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
