/*
 * Exposes Scenario.SwitchHideShowFightUI to Lua through ToLua, with a zero-argument New, Start,
 * __tostring, a boolean ShowUI property and an integer _Type property. Each binding takes the
 * instance from stack slot 1 and turns any exception into a Lua error. The returned count tells
 * Lua how many results were pushed: 1 for New and the getters, 0 for Start and the setters.
 */
using System;
using LuaInterface;

public class Scenario_SwitchHideShowFightUIWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.SwitchHideShowFightUI), typeof(Scenario.BaseAction));
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_SwitchHideShowFightUI));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("ShowUI", new LuaCSFunction(get_ShowUI), new LuaCSFunction(set_ShowUI));
		L.RegVar("_Type", new LuaCSFunction(get__Type), new LuaCSFunction(set__Type));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SwitchHideShowFightUI(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.SwitchHideShowFightUI obj = new Scenario.SwitchHideShowFightUI();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero ends here. It raises a Lua error that names
				// the constructor.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SwitchHideShowFightUI.New");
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
			ToLua.CheckArgsCount(L, 1);
			Scenario.SwitchHideShowFightUI obj = (Scenario.SwitchHideShowFightUI)ToLua.CheckObject<Scenario.SwitchHideShowFightUI>(L, 1);
			obj.Start();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShowUI(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SwitchHideShowFightUI o = (Scenario.SwitchHideShowFightUI)obj;
			bool ret = o.ShowUI;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ShowUI on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__Type(IntPtr L)
	{
		// obj stays null if ToObject itself fails, and the catch passes that null on with the
		// message.
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SwitchHideShowFightUI o = (Scenario.SwitchHideShowFightUI)obj;
			int ret = o._Type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index _Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShowUI(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SwitchHideShowFightUI o = (Scenario.SwitchHideShowFightUI)obj;
			// ShowUI accepts only a Lua boolean in slot 2. The check runs before the assignment,
			// so a rejected call leaves the old value in place.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.ShowUI = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ShowUI on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__Type(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SwitchHideShowFightUI o = (Scenario.SwitchHideShowFightUI)obj;
			// luaL_checknumber returns a double, and the int cast truncates toward zero: 4.9
			// becomes 4 and -2.5 becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			o._Type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index _Type on a nil value");
		}
	}
}
