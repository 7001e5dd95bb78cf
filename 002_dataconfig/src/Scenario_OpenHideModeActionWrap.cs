/*
 * Binds Scenario.OpenHideModeAction into Lua as a BaseAction subclass with New, Start, and integer
 * properties order and hideType that can be read and written. Register sets up the Lua names. The
 * static callbacks then move values between the Lua stack and the instance found in slot 1.
 * Integer fields leave C# as Lua integers. They come back in as Lua numbers that are cast to int,
 * so a fractional value assigned from Lua is truncated.
 */
using System;
using LuaInterface;

public class Scenario_OpenHideModeActionWrap
{
	public static void Register(LuaState L)
	{
		// The BaseAction base type links this class table to the parent one for members not
		// registered here.
		L.BeginClass(typeof(Scenario.OpenHideModeAction), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_OpenHideModeAction));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("order", new LuaCSFunction(get_order), new LuaCSFunction(set_order));
		L.RegVar("hideType", new LuaCSFunction(get_hideType), new LuaCSFunction(set_hideType));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateScenario_OpenHideModeAction(IntPtr L)
	{
		try
		{
			// The constructor takes nothing from Lua; any argument, e.g. New(0), makes the count 1
			// and triggers the ctor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.OpenHideModeAction obj = new Scenario.OpenHideModeAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.OpenHideModeAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			// The receiver is the only slot accepted, so set order and hideType before calling
			// obj:Start().
			ToLua.CheckArgsCount(L, 1);
			Scenario.OpenHideModeAction obj = (Scenario.OpenHideModeAction)ToLua.CheckObject<Scenario.OpenHideModeAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_order(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.OpenHideModeAction self = (Scenario.OpenHideModeAction)obj;
			int ret = self.order;
			// lua_pushinteger sends the int as a Lua integer, and the return of 1 marks it as the
			// sole result.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index order on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_hideType(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.OpenHideModeAction self = (Scenario.OpenHideModeAction)obj;
			int ret = self.hideType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hideType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_order(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.OpenHideModeAction self = (Scenario.OpenHideModeAction)obj;
			// luaL_checknumber returns a double, and the C# int cast truncates toward zero, so 2.9
			// stores 2 and -1.5 stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.order = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index order on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_hideType(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.OpenHideModeAction self = (Scenario.OpenHideModeAction)obj;
			// hideType uses the same truncating cast as order; assigning 3.7 from Lua stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.hideType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index hideType on a nil value");
		}
	}
}
