/*
 * Lets Lua scripts create a Scenario.PlayCGAction, call Start and OnCGFinish on it, and read or
 * write fileName, width, height and showSkipBtn. Register must run once on the LuaState before
 * these names exist in Lua. Method callbacks check the argument count and the receiver type up
 * front. Property getters and setters instead take the receiver from index 1 and cast it. Every
 * callback returns the number of values it left on the Lua stack and reports C# exceptions as Lua
 * errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.PlayCGAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_PlayCGActionWrap
{
	public static void Register(LuaState L)
	{
		// The class is registered with BaseAction as its base and no extra metatable argument, and
		// every RegFunction and RegVar call must come before EndClass.
		L.BeginClass(typeof(global::Scenario.PlayCGAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("OnCGFinish", OnCGFinish);
		L.RegFunction("New", _CreateScenario_PlayCGAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("fileName", get_fileName, set_fileName);
		L.RegVar("width", get_width, set_width);
		L.RegVar("height", get_height, set_height);
		L.RegVar("showSkipBtn", get_showSkipBtn, set_showSkipBtn);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.PlayCGAction obj = (global::Scenario.PlayCGAction)ToLua.CheckObject<global::Scenario.PlayCGAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnCGFinish(IntPtr L)
	{
		try
		{
			// OnCGFinish needs the instance plus exactly one argument, so calling it with none or
			// with two raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			global::Scenario.PlayCGAction obj = (global::Scenario.PlayCGAction)ToLua.CheckObject<global::Scenario.PlayCGAction>(L, 1);
			// ToVarObject accepts any Lua value and passes it on as a plain object, matching the
			// object parameter of OnCGFinish.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.OnCGFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_PlayCGAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the empty-argument form is supported: New() pushes one fresh instance and
			// returns 1, and any other count goes to luaL_throw.
			if (count == 0)
			{
				global::Scenario.PlayCGAction obj = new global::Scenario.PlayCGAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.PlayCGAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fileName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayCGAction obj = (global::Scenario.PlayCGAction)o;
			string ret = obj.fileName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fileName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fileName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayCGAction obj = (global::Scenario.PlayCGAction)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.fileName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fileName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayCGAction obj = (global::Scenario.PlayCGAction)o;
			int ret = obj.width;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayCGAction obj = (global::Scenario.PlayCGAction)o;
			// The Lua number is cast to int and its fraction dropped, so 1280.7 is stored as 1280.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.width = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayCGAction obj = (global::Scenario.PlayCGAction)o;
			int ret = obj.height;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayCGAction obj = (global::Scenario.PlayCGAction)o;
			// height is converted the same way as width, with the fraction truncated toward zero.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.height = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showSkipBtn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayCGAction obj = (global::Scenario.PlayCGAction)o;
			bool ret = obj.showSkipBtn;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showSkipBtn on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_showSkipBtn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.PlayCGAction obj = (global::Scenario.PlayCGAction)o;
			// A non-boolean value at index 2 raises a Lua error before showSkipBtn is assigned.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showSkipBtn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Although the message names a nil receiver, this same catch also reports a failed
			// cast or a bad value through toluaL_exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showSkipBtn on a nil value");
		}
	}
}
