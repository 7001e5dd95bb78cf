/*
 * Gives Lua access to the SceneEnvironmentManager: its shared Instance and three operations that
 * take no arguments, named for turning the environment gray, resetting the gray, and changing the
 * level environment. Each operation callback takes only the manager as self, so Lua calls it in
 * colon form, as in SceneEnvironmentManager.Instance:SetAllEnvironmentGray().
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SceneEnvironmentManager to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class SceneEnvironmentManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::SceneEnvironmentManager), typeof(object), null);
		L.RegFunction("SetAllEnvironmentGray", SetAllEnvironmentGray);
		L.RegFunction("ResetEnvironmentGray", ResetEnvironmentGray);
		L.RegFunction("ChangeLevelEnviroment", ChangeLevelEnviroment);
		L.RegFunction("New", _CreateSceneEnvironmentManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Instance has only a getter, so Lua can read it but cannot replace it.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAllEnvironmentGray(IntPtr L)
	{
		try
		{
			// Exactly one stack slot, the manager itself, is accepted; extra values raise an error
			// and are not ignored.
			ToLua.CheckArgsCount(L, 1);
			global::SceneEnvironmentManager obj = (global::SceneEnvironmentManager)ToLua.CheckObject<global::SceneEnvironmentManager>(L, 1);
			obj.SetAllEnvironmentGray();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetEnvironmentGray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::SceneEnvironmentManager obj = (global::SceneEnvironmentManager)ToLua.CheckObject<global::SceneEnvironmentManager>(L, 1);
			obj.ResetEnvironmentGray();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeLevelEnviroment(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::SceneEnvironmentManager obj = (global::SceneEnvironmentManager)ToLua.CheckObject<global::SceneEnvironmentManager>(L, 1);
			obj.ChangeLevelEnviroment();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSceneEnvironmentManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// New builds a manager that is a distinct object from the one Instance returns.
				global::SceneEnvironmentManager obj = new global::SceneEnvironmentManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SceneEnvironmentManager.New");
			}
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
			// Instance is read at each access, so Lua always gets the object the static property
			// holds at that moment.
			ToLua.PushObject(L, global::SceneEnvironmentManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
