/*
 * Lets Lua create a Scenario.UpdateServerHeroPos and call its Start. No fields are exposed, so
 * Register binds only Start, the zero-argument New and __tostring, each through a static callback
 * that returns the count of values it pushed.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.UpdateServerHeroPos to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_UpdateServerHeroPosWrap
{
	public static void Register(LuaState L)
	{
		// This class table is chained to the BaseAction binding; registrations go between
		// BeginClass and EndClass.
		L.BeginClass(typeof(global::Scenario.UpdateServerHeroPos), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_UpdateServerHeroPos);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Only the target object may be passed, so Lua must call obj:Start().
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.UpdateServerHeroPos obj = (global::Scenario.UpdateServerHeroPos)ToLua.CheckObject<global::Scenario.UpdateServerHeroPos>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_UpdateServerHeroPos(IntPtr L)
	{
		try
		{
			// Only New() with no arguments builds an object; any argument raises the ctor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.UpdateServerHeroPos obj = new global::Scenario.UpdateServerHeroPos();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.UpdateServerHeroPos.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
