/*
 * Lets Lua scripts build a Scenario.ChangeAnimatorAndPlayAction, set or read its statePath and
 * actionName strings, and trigger Start. Register must run on the LuaState before any script
 * refers to the class. BeginClass names BaseAction as the parent, so the members registered for
 * BaseAction can be reached as well. Start, New and each getter and setter read their arguments
 * from the Lua stack and return the count of values they push. Each one hands any exception to
 * toluaL_exception, so it surfaces as a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.ChangeAnimatorAndPlayAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_ChangeAnimatorAndPlayActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.ChangeAnimatorAndPlayAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_ChangeAnimatorAndPlayAction);
		// __tostring uses the shared op_ToString helper, so tostring(action) in Lua gives the
		// object's string form.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("statePath", get_statePath, set_statePath);
		L.RegVar("actionName", get_actionName, set_actionName);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Any argument count other than one fails here. For example, action.Start() without
			// self passes zero arguments.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.ChangeAnimatorAndPlayAction obj = (global::Scenario.ChangeAnimatorAndPlayAction)ToLua.CheckObject<global::Scenario.ChangeAnimatorAndPlayAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ChangeAnimatorAndPlayAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.ChangeAnimatorAndPlayAction obj = new global::Scenario.ChangeAnimatorAndPlayAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ChangeAnimatorAndPlayAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_statePath(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does not check the type. A non-action argument makes the cast throw, and a
			// nil argument makes the field read throw; both are caught below.
			o = ToLua.ToObject(L, 1);
			global::Scenario.ChangeAnimatorAndPlayAction obj = (global::Scenario.ChangeAnimatorAndPlayAction)o;
			string ret = obj.statePath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index statePath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_statePath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ChangeAnimatorAndPlayAction obj = (global::Scenario.ChangeAnimatorAndPlayAction)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.statePath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index statePath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_actionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ChangeAnimatorAndPlayAction obj = (global::Scenario.ChangeAnimatorAndPlayAction)o;
			string ret = obj.actionName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actionName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_actionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ChangeAnimatorAndPlayAction obj = (global::Scenario.ChangeAnimatorAndPlayAction)o;
			// The string is checked before it is assigned, so a failed check never overwrites
			// actionName.
			string arg0 = ToLua.CheckString(L, 2);
			obj.actionName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actionName on a nil value");
		}
	}
}
