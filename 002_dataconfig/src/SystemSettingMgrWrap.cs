/*
 * Registers SystemSettingMgr as a plain Lua class over object, with a constructor that takes no
 * arguments and the static IsCloseShakeCamera flag, which Lua can both read and write.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SystemSettingMgr to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class SystemSettingMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::SystemSettingMgr), typeof(object), null);
		L.RegFunction("New", _CreateSystemSettingMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("IsCloseShakeCamera", get_IsCloseShakeCamera, set_IsCloseShakeCamera);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSystemSettingMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form exists. SystemSettingMgr.New(1) takes the else branch
			// and raises the ctor error.
			if (count == 0)
			{
				global::SystemSettingMgr obj = new global::SystemSettingMgr();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SystemSettingMgr.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsCloseShakeCamera(IntPtr L)
	{
		try
		{
			// The flag is static, so no receiver is read.
			LuaDLL.lua_pushboolean(L, global::SystemSettingMgr.IsCloseShakeCamera);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsCloseShakeCamera(IntPtr L)
	{
		try
		{
			// As a static setter it skips slot 1 and takes the boolean from slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::SystemSettingMgr.IsCloseShakeCamera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
