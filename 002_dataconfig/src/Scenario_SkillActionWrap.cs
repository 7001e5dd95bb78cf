/*
 * Registers Scenario.SkillAction with Lua as a subclass of Scenario.BaseAction, exposing New,
 * Start, Debug and an integer SkillID. Each callback checks its arguments on the Lua stack, calls
 * into the C# object, and converts any exception into a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class Scenario_SkillActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.SkillAction), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", new LuaCSFunction(Start));
		// The Lua name Debug is bound to the wrapper's own Debug callback, which forwards to the
		// instance's Debug method.
		L.RegFunction("Debug", new LuaCSFunction(Debug));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_SkillAction));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("SkillID", new LuaCSFunction(get_SkillID), new LuaCSFunction(set_SkillID));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SkillAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.SkillAction obj = new Scenario.SkillAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SkillAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Scenario.SkillAction obj = (Scenario.SkillAction)ToLua.CheckObject<Scenario.SkillAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Debug(IntPtr L)
	{
		try
		{
			// Like Start, Debug takes only the instance, so it must be called with a colon from
			// Lua; CheckObject raises an error if slot 1 is not a SkillAction.
			ToLua.CheckArgsCount(L, 1);
			Scenario.SkillAction obj = (Scenario.SkillAction)ToLua.CheckObject<Scenario.SkillAction>(L, 1);
			obj.Debug();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SkillID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SkillAction obj2 = (Scenario.SkillAction)obj;
			// The getter returns 1 because it pushes exactly one value, SkillID; the setter
			// returns 0 because it pushes nothing.
			int ret = obj2.SkillID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkillID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SkillID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SkillAction obj2 = (Scenario.SkillAction)obj;
			// The cast truncates toward zero, so setting SkillID to -3.5 from Lua stores -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj2.SkillID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkillID on a nil value");
		}
	}
}
