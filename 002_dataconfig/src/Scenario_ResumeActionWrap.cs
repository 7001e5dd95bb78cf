/*
 * Binds Scenario.ResumeAction to a tolua LuaState so Lua scripts can create one, call Start, and
 * read or write its tag string. Register must run while the state is building its class tables.
 * After that, each callback reads its arguments from the Lua stack, forwards them to the C#
 * object, pushes any result and returns how many values it pushed. Every callback catches C#
 * exceptions and turns them into Lua errors, so exceptions do not cross into native Lua.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.ResumeAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_ResumeActionWrap
{
	public static void Register(LuaState L)
	{
		// Passing BaseAction as the base type links this class to BaseAction's registration, so
		// Lua looks up members not registered below there.
		L.BeginClass(typeof(global::Scenario.ResumeAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_ResumeAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("tag", get_tag, set_tag);
		L.EndClass();
	}

	/// <summary>
	/// Lua calls this as action:Start(). The receiver is the only expected argument, so an extra
	/// argument fails the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.ResumeAction obj = (global::Scenario.ResumeAction)ToLua.CheckObject<global::Scenario.ResumeAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ResumeAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the empty form is accepted. ResumeAction.New() gives count 0, while
			// ResumeAction:New() puts the class table in slot 1, gives count 1 and raises a Lua
			// error.
			if (count == 0)
			{
				global::Scenario.ResumeAction obj = new global::Scenario.ResumeAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ResumeAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tag(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, which may be nil, to
		// the error helper along with a message naming the field.
		object o = null;

		try
		{
			// ToObject does no type check, so a receiver of the wrong type fails at the cast below
			// and is reported through the catch.
			o = ToLua.ToObject(L, 1);
			global::Scenario.ResumeAction obj = (global::Scenario.ResumeAction)o;
			string ret = obj.tag;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.ResumeAction obj = (global::Scenario.ResumeAction)o;
			// CheckString raises a Lua error before the field is written if slot 2 is not a usable
			// string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.tag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tag on a nil value");
		}
	}
}
