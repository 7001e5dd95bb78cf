/*
 * Lets Lua scripts create a Scenario.PlaySceneMusicAction with New() and call its Start. No
 * properties of its own are registered. Register must run on the LuaState first, and both
 * callbacks turn C# exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.PlaySceneMusicAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_PlaySceneMusicActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.PlaySceneMusicAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_PlaySceneMusicAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Start is called with the instance alone, and any count other than one raises a Lua
			// error.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.PlaySceneMusicAction obj = (global::Scenario.PlaySceneMusicAction)ToLua.CheckObject<global::Scenario.PlaySceneMusicAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_PlaySceneMusicAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Arguments are not accepted, so New(1) raises an error while New() returns one new
			// instance.
			if (count == 0)
			{
				global::Scenario.PlaySceneMusicAction obj = new global::Scenario.PlaySceneMusicAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.PlaySceneMusicAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
