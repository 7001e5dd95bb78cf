/*
 * Exposes Scenario.SwitchHideShowDodgePoint to Lua through ToLua: a zero-argument New, Start,
 * __tostring, an unsigned pointID property and a boolean bShow property. Register binds them under
 * a class derived from Scenario.BaseAction. Every binding reads the instance from stack slot 1,
 * catches exceptions and reports them to Lua as errors.
 */
using System;
using LuaInterface;

public class Scenario_SwitchHideShowDodgePointWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.SwitchHideShowDodgePoint), typeof(Scenario.BaseAction));
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_SwitchHideShowDodgePoint));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("pointID", new LuaCSFunction(get_pointID), new LuaCSFunction(set_pointID));
		L.RegVar("bShow", new LuaCSFunction(get_bShow), new LuaCSFunction(set_bShow));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SwitchHideShowDodgePoint(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.SwitchHideShowDodgePoint obj = new Scenario.SwitchHideShowDodgePoint();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SwitchHideShowDodgePoint.New");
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
			// Start expects exactly one argument, the instance, and returns no results to Lua.
			ToLua.CheckArgsCount(L, 1);
			Scenario.SwitchHideShowDodgePoint obj = (Scenario.SwitchHideShowDodgePoint)ToLua.CheckObject<Scenario.SwitchHideShowDodgePoint>(L, 1);
			obj.Start();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pointID(IntPtr L)
	{
		object obj = null;

		try
		{
			// ToObject does no type check. A wrong type in slot 1 fails at the cast on the next
			// line and reaches the catch with obj already set.
			obj = ToLua.ToObject(L, 1);
			Scenario.SwitchHideShowDodgePoint o = (Scenario.SwitchHideShowDodgePoint)obj;
			uint ret = o.pointID;
			// pointID is pushed with lua_pushnumber as a double, which holds every uint value
			// exactly: 4294967295 stays 4294967295.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index pointID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bShow(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SwitchHideShowDodgePoint o = (Scenario.SwitchHideShowDodgePoint)obj;
			bool ret = o.bShow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bShow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pointID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SwitchHideShowDodgePoint o = (Scenario.SwitchHideShowDodgePoint)obj;
			// The double from luaL_checknumber is cast to uint, which drops any fraction: 7.6
			// becomes pointID 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.pointID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index pointID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bShow(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SwitchHideShowDodgePoint o = (Scenario.SwitchHideShowDodgePoint)obj;
			// bShow accepts only a boolean from slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.bShow = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index bShow on a nil value");
		}
	}
}
