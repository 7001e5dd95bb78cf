/*
 * Binds Scenario.ScenarioaLuaBase to Lua, exposing its lifecycle calls (Init with an actor, Start,
 * Update with a float, Finish, Stop), a parameterless constructor, and two fields: a file-name
 * string and a LuaTable. Register must run before scripts reference the class. Each method
 * callback checks the argument count and the receiver type, then forwards the call. The field
 * accessors read slot 1 without a type check and rely on the cast to reject wrong receivers. Each
 * callback turns C# exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.ScenarioaLuaBase to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_ScenarioaLuaBaseWrap
{
	public static void Register(LuaState L)
	{
		// BaseAction is the base type, so members not registered in this class resolve through
		// BaseAction's binding.
		L.BeginClass(typeof(global::Scenario.ScenarioaLuaBase), typeof(global::Scenario.BaseAction), null);
		// The five lifecycle entries are registered separately. Lua can call them in any order,
		// and this binding does not enforce a sequence.
		L.RegFunction("Init", Init);
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("Finish", Finish);
		L.RegFunction("Stop", Stop);
		L.RegFunction("New", _CreateScenario_ScenarioaLuaBase);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("fullLuaFileName", get_fullLuaFileName, set_fullLuaFileName);
		L.RegVar("luaTable", get_luaTable, set_luaTable);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Scenario.ScenarioaLuaBase obj = (global::Scenario.ScenarioaLuaBase)ToLua.CheckObject<global::Scenario.ScenarioaLuaBase>(L, 1);
			// Slot 2 must hold an object that CheckObject accepts as NS_Actor.IActor. Anything
			// else raises a Lua error before Init runs.
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Init(arg0);
			return 0;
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
			global::Scenario.ScenarioaLuaBase obj = (global::Scenario.ScenarioaLuaBase)ToLua.CheckObject<global::Scenario.ScenarioaLuaBase>(L, 1);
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
			ToLua.CheckArgsCount(L, 2);
			global::Scenario.ScenarioaLuaBase obj = (global::Scenario.ScenarioaLuaBase)ToLua.CheckObject<global::Scenario.ScenarioaLuaBase>(L, 1);
			// The Lua number is narrowed to float, so a value such as 0.016666666666 loses
			// precision beyond float range before reaching Update.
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
	static int Finish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.ScenarioaLuaBase obj = (global::Scenario.ScenarioaLuaBase)ToLua.CheckObject<global::Scenario.ScenarioaLuaBase>(L, 1);
			obj.Finish();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.ScenarioaLuaBase obj = (global::Scenario.ScenarioaLuaBase)ToLua.CheckObject<global::Scenario.ScenarioaLuaBase>(L, 1);
			obj.Stop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ScenarioaLuaBase(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// As with the other action bindings, only a zero-argument New succeeds.
			if (count == 0)
			{
				global::Scenario.ScenarioaLuaBase obj = new global::Scenario.ScenarioaLuaBase();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ScenarioaLuaBase.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fullLuaFileName(IntPtr L)
	{
		object o = null;

		try
		{
			// The accessors below use ToObject rather than CheckObject, so a nil or foreign
			// receiver is caught at the cast and reported with the field-specific message.
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScenarioaLuaBase obj = (global::Scenario.ScenarioaLuaBase)o;
			string ret = obj.fullLuaFileName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fullLuaFileName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fullLuaFileName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScenarioaLuaBase obj = (global::Scenario.ScenarioaLuaBase)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.fullLuaFileName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fullLuaFileName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_luaTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScenarioaLuaBase obj = (global::Scenario.ScenarioaLuaBase)o;
			// Pushes the stored LuaTable reference back to Lua. If the field is null, the push
			// handles that case rather than the getter.
			global::LuaInterface.LuaTable ret = obj.luaTable;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaTable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_luaTable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ScenarioaLuaBase obj = (global::Scenario.ScenarioaLuaBase)o;
			// CheckLuaTable requires a table in slot 2 and raises a Lua error for other types
			// before the field changes.
			global::LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.luaTable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaTable on a nil value");
		}
	}
}
