/*
 * Lets Lua scripts create a Scenario.PlayAction, call its Start, Update and Debug methods, and
 * read or write its ActionName and StartAction members. Register must run against a LuaState
 * before any of these names resolve in Lua. After that, each callback reads its arguments from the
 * Lua stack, with the instance at index 1, and forwards the call to the C# object. It then returns
 * how many results it pushed. Every callback catches C# exceptions and turns them into Lua errors
 * through toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.PlayAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_PlayActionWrap
{
	/// <summary>
	/// Registrations must sit between BeginClass and EndClass so they attach to the PlayAction
	/// class, which is declared here with BaseAction as its base.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.PlayAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("Debug", Debug);
		L.RegFunction("New", _CreateScenario_PlayAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ActionName", get_ActionName, set_ActionName);
		L.RegVar("StartAction", get_StartAction, set_StartAction);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Requires exactly one stack value, the instance itself, so a call with extra
			// arguments raises a Lua error instead of ignoring them.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.PlayAction obj = (global::Scenario.PlayAction)ToLua.CheckObject<global::Scenario.PlayAction>(L, 1);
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
			global::Scenario.PlayAction obj = (global::Scenario.PlayAction)ToLua.CheckObject<global::Scenario.PlayAction>(L, 1);
			// Lua numbers are doubles, and the cast narrows them to float, so for example 0.1
			// arrives as the nearest float rather than exactly 0.1.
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
	static int Debug(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.PlayAction obj = (global::Scenario.PlayAction)ToLua.CheckObject<global::Scenario.PlayAction>(L, 1);
			obj.Debug();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_PlayAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is exposed: PlayAction.New() returns one new
			// instance, while New(x) gives a stack count of 1 and raises the error below.
			if (count == 0)
			{
				global::Scenario.PlayAction obj = new global::Scenario.PlayAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.PlayAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ActionName(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read, possibly null, to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayAction obj = (global::Scenario.PlayAction)o;
			string ret = obj.ActionName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActionName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ActionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayAction obj = (global::Scenario.PlayAction)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ActionName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActionName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StartAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayAction obj = (global::Scenario.PlayAction)o;
			global::System.Action ret = obj.StartAction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartAction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_StartAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayAction obj = (global::Scenario.PlayAction)o;
			// CheckDelegate turns the Lua value at index 2 into a System.Action; a value that
			// cannot be converted raises an error before StartAction is assigned.
			global::System.Action arg0 = (global::System.Action)ToLua.CheckDelegate<global::System.Action>(L, 2);
			obj.StartAction = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartAction on a nil value");
		}
	}
}
