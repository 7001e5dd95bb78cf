/*
 * Publishes Scenario.DeleteSceneObjAction to Lua as a BaseAction subclass with New, Start,
 * __tostring and a string field called name. Each callback returns the number of values it leaves
 * on the stack: one for New and the getter, zero for Start and the setter.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.DeleteSceneObjAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_DeleteSceneObjActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.DeleteSceneObjAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_DeleteSceneObjAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("name", get_name, set_name);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.DeleteSceneObjAction obj = (global::Scenario.DeleteSceneObjAction)ToLua.CheckObject<global::Scenario.DeleteSceneObjAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_DeleteSceneObjAction(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, and only zero leads to
			// construction.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.DeleteSceneObjAction obj = new global::Scenario.DeleteSceneObjAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.DeleteSceneObjAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			// If index 1 holds nil or some other type, the error is caught after ToObject returns,
			// because either the cast or the field read throws.
			o = ToLua.ToObject(L, 1);
			global::Scenario.DeleteSceneObjAction obj = (global::Scenario.DeleteSceneObjAction)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.DeleteSceneObjAction obj = (global::Scenario.DeleteSceneObjAction)o;
			// CheckString validates index 2 before the field is overwritten, so a rejected
			// argument leaves name unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}
}
