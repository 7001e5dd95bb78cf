/*
 * Exposes Scenario.AutoClickTask to Lua: a zero-argument constructor, Start, and an unsigned
 * TaskID field. The TaskID accessors convert between the uint field and Lua numbers in both
 * directions. As elsewhere, every callback catches managed exceptions and reraises them as Lua
 * errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.AutoClickTask to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_AutoClickTaskWrap
{
	public static void Register(LuaState L)
	{
		// BaseAction is named as the parent, so its Lua-registered members can be reached on this
		// class too.
		L.BeginClass(typeof(global::Scenario.AutoClickTask), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_AutoClickTask);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("TaskID", get_TaskID, set_TaskID);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Only the receiver is allowed, as in task:Start().
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.AutoClickTask obj = (global::Scenario.AutoClickTask)ToLua.CheckObject<global::Scenario.AutoClickTask>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_AutoClickTask(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Construction requires an empty argument list.
			if (count == 0)
			{
				global::Scenario.AutoClickTask obj = new global::Scenario.AutoClickTask();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.AutoClickTask.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TaskID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AutoClickTask obj = (global::Scenario.AutoClickTask)o;
			uint ret = obj.TaskID;
			// The uint widens into the Lua integer pushed here.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TaskID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.AutoClickTask obj = (global::Scenario.AutoClickTask)o;
			// luaL_checknumber rejects non-numbers. The double is then cast to uint, which drops
			// any fraction, so 12.8 stores 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.TaskID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskID on a nil value");
		}
	}
}
