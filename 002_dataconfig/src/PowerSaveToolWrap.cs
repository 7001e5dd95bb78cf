/*
 * Lets Lua scripts call PowerSaveTool. Register names each function Lua can see, and each callback
 * checks the argument count, converts the arguments, calls the C# member and pushes any result.
 * Each callback returns how many values it left for Lua, and turns a thrown exception into a Lua
 * error through toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes PowerSaveTool to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class PowerSaveToolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::PowerSaveTool), typeof(object), null);
		L.RegFunction("GetPowerSaveState", GetPowerSaveState);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Instant", Instant);
		L.RegFunction("SetApplicationBrightness", SetApplicationBrightness);
		L.RegFunction("New", _CreatePowerSaveTool);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPowerSaveState(IntPtr L)
	{
		try
		{
			// The one argument is the instance at index 1, so Lua calls this as
			// tool:GetPowerSaveState().
			ToLua.CheckArgsCount(L, 1);
			global::PowerSaveTool obj = (global::PowerSaveTool)ToLua.CheckObject<global::PowerSaveTool>(L, 1);
			bool o = obj.GetPowerSaveState();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// This is a static member and takes no arguments, so PowerSaveTool.Initialize(x)
			// raises an error.
			ToLua.CheckArgsCount(L, 0);
			global::PowerSaveTool.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Instant(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::PowerSaveTool o = global::PowerSaveTool.Instant();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetApplicationBrightness(IntPtr L)
	{
		try
		{
			// The two arguments are the instance and the brightness. luaL_checknumber yields a
			// double, which is narrowed to float on the next line, and a non-number argument
			// raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			global::PowerSaveTool obj = (global::PowerSaveTool)ToLua.CheckObject<global::PowerSaveTool>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetApplicationBrightness(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePowerSaveTool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument form constructs an object; PowerSaveTool.New(x) raises the
			// error below.
			if (count == 0)
			{
				global::PowerSaveTool obj = new global::PowerSaveTool();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PowerSaveTool.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
