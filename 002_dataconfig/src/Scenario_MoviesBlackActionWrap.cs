/*
 * Exposes Scenario.MoviesBlackAction to Lua as a BaseAction subclass with a no-argument New,
 * Start, a boolean isActive and a string text, both of which can be read and written. Register
 * binds the names, and the static callbacks do the stack work on each call. The instance always
 * comes from slot 1. Setters take their value from slot 2 after a type check. Getters push exactly
 * one result. Exceptions are converted into Lua errors, and the property accessors add a message
 * naming the field.
 */
using System;
using LuaInterface;

public class Scenario_MoviesBlackActionWrap
{
	public static void Register(LuaState L)
	{
		// Every member registration must fall between this BeginClass and the EndClass that
		// follows. BaseAction is given as the parent class table.
		L.BeginClass(typeof(Scenario.MoviesBlackAction), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_MoviesBlackAction));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("isActive", new LuaCSFunction(get_isActive), new LuaCSFunction(set_isActive));
		L.RegVar("text", new LuaCSFunction(get_text), new LuaCSFunction(set_text));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateScenario_MoviesBlackAction(IntPtr L)
	{
		try
		{
			// Construction accepts no arguments: New() pushes a fresh instance, while New(true)
			// counts 1 and raises the ctor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.MoviesBlackAction obj = new Scenario.MoviesBlackAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.MoviesBlackAction.New");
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
			// Only the receiver slot is allowed, matching a colon call obj:Start().
			ToLua.CheckArgsCount(L, 1);
			Scenario.MoviesBlackAction obj = (Scenario.MoviesBlackAction)ToLua.CheckObject<Scenario.MoviesBlackAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isActive(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.MoviesBlackAction self = (Scenario.MoviesBlackAction)obj;
			// The field is read and pushed as a Lua boolean; returning 1 reports that single
			// result.
			bool ret = self.isActive;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_text(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.MoviesBlackAction self = (Scenario.MoviesBlackAction)obj;
			string ret = self.text;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isActive(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.MoviesBlackAction self = (Scenario.MoviesBlackAction)obj;
			// Slot 2 must be a boolean; the assignment happens only after that check passes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.isActive = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_text(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.MoviesBlackAction self = (Scenario.MoviesBlackAction)obj;
			// CheckString validates slot 2 as a string before it replaces text.
			string arg0 = ToLua.CheckString(L, 2);
			self.text = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
	}
}
