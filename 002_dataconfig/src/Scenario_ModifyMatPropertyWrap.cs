/*
 * Makes Scenario.ModifyMatProperty creatable and configurable from Lua, as a class deriving from
 * Scenario.BaseAction. Lua can construct it with New(), fill in matName, propertyName and val, and
 * then call Start. Register records the Lua-visible names once, and each static callback serves
 * one of them. The callbacks pull the instance from stack slot 1. Setters also pull a typed value
 * from slot 2. String fields move as Lua strings, and val moves as a Lua number held as float on
 * the C# side.
 */
using System;
using LuaInterface;

public class Scenario_ModifyMatPropertyWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table with BaseAction as its parent; everything registered
		// until EndClass becomes a member of that table.
		L.BeginClass(typeof(Scenario.ModifyMatProperty), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_ModifyMatProperty));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("matName", new LuaCSFunction(get_matName), new LuaCSFunction(set_matName));
		L.RegVar("propertyName", new LuaCSFunction(get_propertyName), new LuaCSFunction(set_propertyName));
		L.RegVar("val", new LuaCSFunction(get_val), new LuaCSFunction(set_val));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateScenario_ModifyMatProperty(IntPtr L)
	{
		try
		{
			// Any argument to New is rejected; for example, New("x") gives a count of 1 and raises
			// the ctor error instead of constructing.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.ModifyMatProperty obj = new Scenario.ModifyMatProperty();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ModifyMatProperty.New");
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
			// CheckArgsCount requires exactly the receiver, so Start takes no parameters from Lua;
			// set the three fields through their setters beforehand.
			ToLua.CheckArgsCount(L, 1);
			Scenario.ModifyMatProperty obj = (Scenario.ModifyMatProperty)ToLua.CheckObject<Scenario.ModifyMatProperty>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_matName(System.IntPtr L)
	{
		object obj = null;

		try
		{
			// obj is assigned inside the try but declared before it, so the catch still has
			// whatever ToObject returned when it builds the nil-index message.
			obj = ToLua.ToObject(L, 1);
			Scenario.ModifyMatProperty self = (Scenario.ModifyMatProperty)obj;
			string ret = self.matName;
			// The string is pushed as a Lua string, and the return of 1 marks it as the single
			// result.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index matName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_propertyName(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ModifyMatProperty self = (Scenario.ModifyMatProperty)obj;
			string ret = self.propertyName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index propertyName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_val(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ModifyMatProperty self = (Scenario.ModifyMatProperty)obj;
			// val is a float field, so the value read here carries float precision even though Lua
			// receives it as a double.
			float ret = self.val;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index val on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_matName(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ModifyMatProperty self = (Scenario.ModifyMatProperty)obj;
			// CheckString validates slot 2 as a string before it replaces matName.
			string arg0 = ToLua.CheckString(L, 2);
			self.matName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index matName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_propertyName(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ModifyMatProperty self = (Scenario.ModifyMatProperty)obj;
			// propertyName uses the same string check as matName, so both names are set from Lua
			// in the same way.
			string arg0 = ToLua.CheckString(L, 2);
			self.propertyName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index propertyName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_val(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ModifyMatProperty self = (Scenario.ModifyMatProperty)obj;
			// The Lua double is narrowed to float. A value such as 1.23456789 is therefore stored
			// as about 1.2345679.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			self.val = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index val on a nil value");
		}
	}
}
