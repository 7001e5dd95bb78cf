/*
 * Registers Scenario.PauseOrResumeEffectAction with Lua under BaseAction, binding only New and
 * __tostring. No methods or fields of its own are exposed here.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.PauseOrResumeEffectAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_PauseOrResumeEffectActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.PauseOrResumeEffectAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("New", _CreateScenario_PauseOrResumeEffectAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_PauseOrResumeEffectAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New builds an instance only when called with no arguments; any argument raises the
			// error below.
			if (count == 0)
			{
				global::Scenario.PauseOrResumeEffectAction obj = new global::Scenario.PauseOrResumeEffectAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.PauseOrResumeEffectAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
