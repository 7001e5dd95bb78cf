/*
 * Binds Scenario.DelayAction into Lua as a subclass of Scenario.BaseAction, with a no-argument
 * New, Start, a per-call Update and a readable and writable DelayTime. Start and Update type-check
 * the instance at index 1 with CheckObject. The DelayTime accessors read the instance untyped and
 * rely on the cast to fail.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.DelayAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_DelayActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.DelayAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("New", _CreateScenario_DelayAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("DelayTime", get_DelayTime, set_DelayTime);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.DelayAction obj = (global::Scenario.DelayAction)ToLua.CheckObject<global::Scenario.DelayAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Update needs exactly two arguments, the instance and a number, as in
			// action:Update(0.016). The double from Lua is narrowed to float, so the value keeps
			// only float precision.
			ToLua.CheckArgsCount(L, 2);
			global::Scenario.DelayAction obj = (global::Scenario.DelayAction)ToLua.CheckObject<global::Scenario.DelayAction>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_DelayAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Passing any argument to New is an error; only the empty call builds an instance.
			if (count == 0)
			{
				global::Scenario.DelayAction obj = new global::Scenario.DelayAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.DelayAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DelayTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.DelayAction obj = (global::Scenario.DelayAction)o;
			float ret = obj.DelayTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DelayTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DelayTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.DelayAction obj = (global::Scenario.DelayAction)o;
			// The setter narrows the double to float, as Update does. get_DelayTime pushes the
			// float back as a Lua number, so a stored 0.1 reads back as about 0.10000000149.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.DelayTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DelayTime on a nil value");
		}
	}
}
