/*
 * Each callback reads its arguments from the Lua stack, calls the matching GameSetting member,
 * pushes any result and returns how many values it pushed. For instance methods, slot 1 holds the
 * GameSetting object and the real arguments start at slot 2. Any exception thrown along the way
 * becomes a Lua error through toluaL_exception and does not escape into the native caller.
 * SetValue and GetValue have several C# overloads, and the callbacks pick one at call time from
 * the argument count and the argument types.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Framework.GameSetting to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Framework_GameSettingWrap
{
	/// <summary>
	/// Register must run before Lua touches the type. Instance gets a null setter, so Lua can read
	/// it but not assign it. DEVICEFRAME, EDITFRAME, isCloseShadow and Dic are static fields that
	/// Lua can both read and replace.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Framework.GameSetting), typeof(object), null);
		L.RegFunction("InitSetting", InitSetting);
		L.RegFunction("SetPerformanceValue", SetPerformanceValue);
		L.RegFunction("IsPrefectPerformance", IsPrefectPerformance);
		L.RegFunction("SetDistort", SetDistort);
		L.RegFunction("GetDistortLevel", GetDistortLevel);
		L.RegFunction("SetValue", SetValue);
		L.RegFunction("GetValue", GetValue);
		L.RegFunction("New", _CreateFramework_GameSetting);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("DEVICEFRAME", get_DEVICEFRAME, set_DEVICEFRAME);
		L.RegVar("EDITFRAME", get_EDITFRAME, set_EDITFRAME);
		L.RegVar("isCloseShadow", get_isCloseShadow, set_isCloseShadow);
		L.RegVar("Dic", get_Dic, set_Dic);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSetting(IntPtr L)
	{
		try
		{
			// CheckArgsCount counts the instance in slot 1, so a method with no parameters still
			// expects 1.
			ToLua.CheckArgsCount(L, 1);
			global::Framework.GameSetting obj = (global::Framework.GameSetting)ToLua.CheckObject<global::Framework.GameSetting>(L, 1);
			obj.InitSetting();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPerformanceValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Framework.GameSetting obj = (global::Framework.GameSetting)ToLua.CheckObject<global::Framework.GameSetting>(L, 1);
			// luaL_checknumber raises a Lua error for a non-number. The cast to int then
			// truncates, so 2.7 arrives as 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetPerformanceValue(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPrefectPerformance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Framework.GameSetting obj = (global::Framework.GameSetting)ToLua.CheckObject<global::Framework.GameSetting>(L, 1);
			bool o = obj.IsPrefectPerformance();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDistort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Framework.GameSetting obj = (global::Framework.GameSetting)ToLua.CheckObject<global::Framework.GameSetting>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetDistort(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDistortLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Framework.GameSetting obj = (global::Framework.GameSetting)ToLua.CheckObject<global::Framework.GameSetting>(L, 1);
			global::ENUM_DISTORT o = obj.GetDistortLevel();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetValue(IntPtr L)
	{
		try
		{
			// Both SetValue forms take three slots: the instance, a key and a value. CheckTypes
			// starting at slot 2 tests the key and the value together. The ENUM_SETTING_KEYS form
			// is tried first, so the uint form is reached only when that check fails. Any other
			// count or type mix raises the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<global::Framework.ENUM_SETTING_KEYS, object>(L, 2))
			{
				global::Framework.GameSetting obj = (global::Framework.GameSetting)ToLua.CheckObject<global::Framework.GameSetting>(L, 1);
				global::Framework.ENUM_SETTING_KEYS arg0 = (global::Framework.ENUM_SETTING_KEYS)ToLua.ToObject(L, 2);
				// ToVarObject accepts any Lua value for the setting, so SetValue receives it as a
				// plain object.
				object arg1 = ToLua.ToVarObject(L, 3);
				obj.SetValue(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<uint, object>(L, 2))
			{
				global::Framework.GameSetting obj = (global::Framework.GameSetting)ToLua.CheckObject<global::Framework.GameSetting>(L, 1);
				// The uint key comes from the Lua number by a direct cast, so 5 becomes 5u.
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				obj.SetValue(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.GameSetting.SetValue");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetValue(IntPtr L)
	{
		try
		{
			// GetValue takes either a key alone (count 2) or a key plus an extra object argument
			// (count 3). At each count the enum-key form is tested before the uint-key form. The
			// result is pushed as whatever Lua value ToLua.Push makes of the returned object.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<global::Framework.ENUM_SETTING_KEYS>(L, 2))
			{
				global::Framework.GameSetting obj = (global::Framework.GameSetting)ToLua.CheckObject<global::Framework.GameSetting>(L, 1);
				global::Framework.ENUM_SETTING_KEYS arg0 = (global::Framework.ENUM_SETTING_KEYS)ToLua.ToObject(L, 2);
				object o = obj.GetValue(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<uint>(L, 2))
			{
				global::Framework.GameSetting obj = (global::Framework.GameSetting)ToLua.CheckObject<global::Framework.GameSetting>(L, 1);
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				object o = obj.GetValue(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<global::Framework.ENUM_SETTING_KEYS, object>(L, 2))
			{
				global::Framework.GameSetting obj = (global::Framework.GameSetting)ToLua.CheckObject<global::Framework.GameSetting>(L, 1);
				global::Framework.ENUM_SETTING_KEYS arg0 = (global::Framework.ENUM_SETTING_KEYS)ToLua.ToObject(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				object o = obj.GetValue(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<uint, object>(L, 2))
			{
				global::Framework.GameSetting obj = (global::Framework.GameSetting)ToLua.CheckObject<global::Framework.GameSetting>(L, 1);
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				object o = obj.GetValue(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.GameSetting.GetValue");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFramework_GameSetting(IntPtr L)
	{
		try
		{
			// New accepts no arguments at all. Calling it with any argument hits the ctor error
			// below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Framework.GameSetting obj = new global::Framework.GameSetting();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.GameSetting.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DEVICEFRAME(IntPtr L)
	{
		try
		{
			// The getters for static fields never read the stack because no instance is needed.
			LuaDLL.lua_pushinteger(L, global::Framework.GameSetting.DEVICEFRAME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DEVICEFRAME(IntPtr L)
	{
		try
		{
			// In a setter, slot 2 holds the value being assigned.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::Framework.GameSetting.DEVICEFRAME = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EDITFRAME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, global::Framework.GameSetting.EDITFRAME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EDITFRAME(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::Framework.GameSetting.EDITFRAME = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isCloseShadow(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::Framework.GameSetting.isCloseShadow);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isCloseShadow(IntPtr L)
	{
		try
		{
			// luaL_checkboolean raises a Lua error unless slot 2 is a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::Framework.GameSetting.isCloseShadow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Dic(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, global::Framework.GameSetting.Dic);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Dic(IntPtr L)
	{
		try
		{
			// Assigning Dic replaces the whole static dictionary. CheckObject raises a Lua error
			// unless the value is a Dictionary<uint, object>.
			global::System.Collections.Generic.Dictionary<uint, object> arg0 = (global::System.Collections.Generic.Dictionary<uint, object>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<uint, object>>(L, 2);
			global::Framework.GameSetting.Dic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// GameSetting.Instance is read again on every access from Lua, not cached here.
			ToLua.PushObject(L, global::Framework.GameSetting.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
