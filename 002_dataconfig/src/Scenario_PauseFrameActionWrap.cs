/*
 * Binds Scenario.PauseFrameAction for Lua as a class whose parent is Scenario.BaseAction, with
 * New, Start, __tostring and a bool BPause. Start is the only method bound here, and it takes the
 * instance as its sole argument.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.PauseFrameAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_PauseFrameActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.PauseFrameAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_PauseFrameAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("BPause", get_BPause, set_BPause);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Exactly one argument is required. CheckObject then confirms it is a PauseFrameAction
			// before Start is called.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.PauseFrameAction obj = (global::Scenario.PauseFrameAction)ToLua.CheckObject<global::Scenario.PauseFrameAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_PauseFrameAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New succeeds only with no arguments; anything else raises a Lua error.
			if (count == 0)
			{
				global::Scenario.PauseFrameAction obj = new global::Scenario.PauseFrameAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.PauseFrameAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BPause(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PauseFrameAction obj = (global::Scenario.PauseFrameAction)o;
			// BPause reaches Lua as a real boolean via lua_pushboolean.
			bool ret = obj.BPause;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BPause on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BPause(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PauseFrameAction obj = (global::Scenario.PauseFrameAction)o;
			// The old BPause stays in place unless luaL_checkboolean succeeds on index 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.BPause = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BPause on a nil value");
		}
	}
}
