/*
 * Exposes Scenario.SwitchGameObjectAction to Lua through ToLua, with a zero-argument New, Start,
 * __tostring, a string ObjectName property and a boolean BShow property. Register has to run
 * before Lua can find these bindings. Each binding then works on the object in stack slot 1.
 * Getters push one value and return 1. Setters read slot 2, store it and return 0.
 */
using System;
using LuaInterface;

public class Scenario_SwitchGameObjectActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.SwitchGameObjectAction), typeof(Scenario.BaseAction));
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_SwitchGameObjectAction));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("ObjectName", new LuaCSFunction(get_ObjectName), new LuaCSFunction(set_ObjectName));
		L.RegVar("BShow", new LuaCSFunction(get_BShow), new LuaCSFunction(set_BShow));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SwitchGameObjectAction(IntPtr L)
	{
		try
		{
			// lua_gettop counts the arguments. A new object is built only when that count is zero,
			// and PushObject hands it to Lua as the single result.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.SwitchGameObjectAction obj = new Scenario.SwitchGameObjectAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SwitchGameObjectAction.New");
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
			// Start takes exactly one argument, the instance. CheckArgsCount rejects a wrong count
			// and CheckObject rejects a wrong type, both before obj.Start runs.
			ToLua.CheckArgsCount(L, 1);
			Scenario.SwitchGameObjectAction obj = (Scenario.SwitchGameObjectAction)ToLua.CheckObject<Scenario.SwitchGameObjectAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ObjectName(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever slot 1 held, null
		// included, to toluaL_exception along with the nil-index message.
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SwitchGameObjectAction o = (Scenario.SwitchGameObjectAction)obj;
			string ret = o.ObjectName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ObjectName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BShow(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SwitchGameObjectAction o = (Scenario.SwitchGameObjectAction)obj;
			bool ret = o.BShow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BShow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ObjectName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SwitchGameObjectAction o = (Scenario.SwitchGameObjectAction)obj;
			// CheckString checks slot 2 before its value replaces ObjectName.
			string arg0 = ToLua.CheckString(L, 2);
			o.ObjectName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ObjectName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BShow(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.SwitchGameObjectAction o = (Scenario.SwitchGameObjectAction)obj;
			// luaL_checkboolean requires a boolean in slot 2. The value is stored unchanged in
			// BShow.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.BShow = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BShow on a nil value");
		}
	}
}
