/*
 * Exposes Scenario.TriggerMonsterBatchAction to Lua through ToLua, with a zero-argument New,
 * Start, __tostring and a read-write integer GroupId property. Register has to run before Lua uses
 * the class. Each binding then reads the instance from stack slot 1, returns the number of values
 * it pushed and turns any exception into a Lua error.
 */
using System;
using LuaInterface;

public class Scenario_TriggerMonsterBatchActionWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket every registration. The class is linked to
		// Scenario.BaseAction as its base.
		L.BeginClass(typeof(Scenario.TriggerMonsterBatchAction), typeof(Scenario.BaseAction));
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_TriggerMonsterBatchAction));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("GroupId", new LuaCSFunction(get_GroupId), new LuaCSFunction(set_GroupId));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_TriggerMonsterBatchAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.TriggerMonsterBatchAction obj = new Scenario.TriggerMonsterBatchAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.TriggerMonsterBatchAction.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Start needs exactly one argument of this type. CheckObject's result is cast so the
			// concrete Start can be called.
			ToLua.CheckArgsCount(L, 1);
			Scenario.TriggerMonsterBatchAction obj = (Scenario.TriggerMonsterBatchAction)ToLua.CheckObject<Scenario.TriggerMonsterBatchAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GroupId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.TriggerMonsterBatchAction o = (Scenario.TriggerMonsterBatchAction)obj;
			int ret = o.GroupId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index GroupId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GroupId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.TriggerMonsterBatchAction o = (Scenario.TriggerMonsterBatchAction)obj;
			// The double from luaL_checknumber is truncated by the int cast: 10.99 becomes GroupId
			// 10.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o.GroupId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index GroupId on a nil value");
		}
	}
}
