/*
 * Binds Scenario.HideRecureTip to Lua as a subclass of Scenario.BaseAction, registering New,
 * Start, a __tostring handler and the isActive boolean. Scripts can create the action with New(),
 * read or change isActive through the getter and setter, and run it with Start. Every callback
 * converts C# exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class Scenario_HideRecureTipWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.HideRecureTip), typeof(Scenario.BaseAction), (Type)null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_HideRecureTip);
		// __tostring is bound to ToLua.op_ToString, so tostring() on an instance yields its C#
		// string form.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isActive", get_isActive, set_isActive);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateScenario_HideRecureTip(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Scenario.HideRecureTip o = new Scenario.HideRecureTip();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.HideRecureTip.New");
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
			ToLua.CheckArgsCount(L, 1);
			Scenario.HideRecureTip hideRecureTip = (Scenario.HideRecureTip)ToLua.CheckObject<Scenario.HideRecureTip>(L, 1);
			hideRecureTip.Start();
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
			bool isActive = ((Scenario.HideRecureTip)obj).isActive;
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
			// The cast runs before the argument check, so a bad self object fails first and is
			// reported as indexing nil.
			Scenario.HideRecureTip hideRecureTip = (Scenario.HideRecureTip)obj;
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			// The assignment happens only after both the cast and the boolean check succeed, so a
			// failed call leaves isActive unchanged.
			hideRecureTip.isActive = flag;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isActive on a nil value");
		}
	}
}
