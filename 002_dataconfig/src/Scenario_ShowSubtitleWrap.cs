/*
 * Gives Lua access to Scenario.ShowSubtitle: New builds an instance with no arguments, Start and
 * Update are forwarded to it, and text and DurationTime are exposed as properties. Update takes
 * the instance plus one number, which is handed on as a float.
 */
using System;
using LuaInterface;

public class Scenario_ShowSubtitleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.ShowSubtitle), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("Update", new LuaCSFunction(Update));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_ShowSubtitle));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("text", new LuaCSFunction(get_text), new LuaCSFunction(set_text));
		L.RegVar("DurationTime", new LuaCSFunction(get_DurationTime), new LuaCSFunction(set_DurationTime));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ShowSubtitle(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.ShowSubtitle obj = new Scenario.ShowSubtitle();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ShowSubtitle.New");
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
			Scenario.ShowSubtitle obj = (Scenario.ShowSubtitle)ToLua.CheckObject<Scenario.ShowSubtitle>(L, 1);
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
			// Two arguments are required, the instance at slot 1 and the number at slot 2, so
			// obj:Update(0.016) passes and obj:Update() raises an error.
			ToLua.CheckArgsCount(L, 2);
			Scenario.ShowSubtitle obj = (Scenario.ShowSubtitle)ToLua.CheckObject<Scenario.ShowSubtitle>(L, 1);
			// luaL_checknumber raises a Lua error when slot 2 is neither a number nor a numeric
			// string, so such a value never reaches Update.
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
	static int get_text(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowSubtitle obj2 = (Scenario.ShowSubtitle)obj;
			string ret = obj2.text;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DurationTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowSubtitle obj2 = (Scenario.ShowSubtitle)obj;
			float ret = obj2.DurationTime;
			// The float is widened to a double for lua_pushnumber, so Lua reads back the same
			// value that was stored.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DurationTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_text(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowSubtitle obj2 = (Scenario.ShowSubtitle)obj;
			// An argument that CheckString rejects stops the setter before the assignment, which
			// leaves text unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj2.text = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DurationTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowSubtitle obj2 = (Scenario.ShowSubtitle)obj;
			// The double from Lua is narrowed to float, so a value like 2.5 is kept exactly while
			// very precise decimals lose digits.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj2.DurationTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DurationTime on a nil value");
		}
	}
}
