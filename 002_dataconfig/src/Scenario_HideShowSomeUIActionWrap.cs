/*
 * Binds Scenario.HideShowSomeUIAction to Lua as a Scenario.BaseAction subclass, exposing New,
 * Start and an isActive boolean. Register must be called on the LuaState so the class table
 * exists. After that, the callbacks read the instance from stack slot 1 on every call and keep no
 * state of their own.
 */
using System;
using LuaInterface;

public class Scenario_HideShowSomeUIActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.HideShowSomeUIAction), typeof(Scenario.BaseAction), (Type)null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_HideShowSomeUIAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isActive", get_isActive, set_isActive);
		L.EndClass();
	}

	/// <summary>
	/// Marked as a LuaCSFunction callback so native Lua code can invoke this static method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateScenario_HideShowSomeUIAction(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Scenario.HideShowSomeUIAction o = new Scenario.HideShowSomeUIAction();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.HideShowSomeUIAction.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (string)null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			// Start takes no arguments beyond self, and any count other than one is an error.
			ToLua.CheckArgsCount(L, 1);
			Scenario.HideShowSomeUIAction hideShowSomeUIAction = (Scenario.HideShowSomeUIAction)ToLua.CheckObject<Scenario.HideShowSomeUIAction>(L, 1);
			hideShowSomeUIAction.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (string)null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isActive(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool isActive = ((Scenario.HideShowSomeUIAction)obj).isActive;
			// Returns 1 because exactly one boolean is left on the stack for the caller.
			LuaDLL.lua_pushboolean(L, isActive);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isActive on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isActive(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.HideShowSomeUIAction hideShowSomeUIAction = (Scenario.HideShowSomeUIAction)obj;
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			hideShowSomeUIAction.isActive = flag;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isActive on a nil value");
		}
	}
}
