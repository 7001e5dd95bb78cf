/*
 * Exposes Scenario.SetSequencePlaybackRate to Lua through ToLua. Register builds a class table
 * that derives from Scenario.BaseAction. Each static callback reads its arguments from the Lua
 * stack, acts on the C# object and returns how many values it pushed. From Lua, a script creates
 * an instance with New, reads or writes rate as a field, and calls Start as a method.
 */
using System;
using LuaInterface;

public class Scenario_SetSequencePlaybackRateWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar
		// between them lands in this class table.
		L.BeginClass(typeof(Scenario.SetSequencePlaybackRate), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_SetSequencePlaybackRate);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("rate", get_rate, set_rate);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SetSequencePlaybackRate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a zero-argument call is accepted; New(1), for example, raises a Lua error
			// instead of constructing an instance.
			if (count == 0)
			{
				Scenario.SetSequencePlaybackRate obj = new Scenario.SetSequencePlaybackRate();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SetSequencePlaybackRate.New");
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
			// CheckObject verifies that argument 1 is this type, whereas the property callbacks
			// below cast whatever ToObject returns.
			Scenario.SetSequencePlaybackRate obj = (Scenario.SetSequencePlaybackRate)ToLua.CheckObject(L, 1, typeof(Scenario.SetSequencePlaybackRate));
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rate(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SetSequencePlaybackRate target = (Scenario.SetSequencePlaybackRate)obj;
			float ret = target.rate;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rate(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SetSequencePlaybackRate target = (Scenario.SetSequencePlaybackRate)obj;
			// Lua numbers arrive as double and are narrowed to float here before being stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			target.rate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rate on a nil value");
		}
	}
}
