/*
 * Binds NS_Actor.BeastSpeedComp into a tolua Lua state, registering it under the
 * NS_Actor.SpeedComp binding rather than directly under BaseComponent. Each callback checks the
 * slot count and reads the component from slot 1. It then forwards to the same-named C# method and
 * turns any thrown exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Actor.BeastSpeedComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Actor_BeastSpeedCompWrap
{
	public static void Register(LuaState L)
	{
		// Because SpeedComp is given as the base type, Lua treats BeastSpeedComp as a subclass of
		// that binding. Only the five methods below are registered directly.
		L.BeginClass(typeof(global::NS_Actor.BeastSpeedComp), typeof(global::NS_Actor.SpeedComp), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("GetSpeed", GetSpeed);
		L.RegFunction("SetSpeed", SetSpeed);
		L.RegFunction("ChangeFightState", ChangeFightState);
		L.RegFunction("New", _CreateNS_Actor_BeastSpeedComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.BeastSpeedComp obj = (global::NS_Actor.BeastSpeedComp)ToLua.CheckObject<global::NS_Actor.BeastSpeedComp>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Initialize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.BeastSpeedComp obj = (global::NS_Actor.BeastSpeedComp)ToLua.CheckObject<global::NS_Actor.BeastSpeedComp>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.BeastSpeedComp obj = (global::NS_Actor.BeastSpeedComp)ToLua.CheckObject<global::NS_Actor.BeastSpeedComp>(L, 1);
			float o = obj.GetSpeed();
			// The float speed is widened to a Lua number when it is pushed.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.BeastSpeedComp obj = (global::NS_Actor.BeastSpeedComp)ToLua.CheckObject<global::NS_Actor.BeastSpeedComp>(L, 1);
			// The Lua number is narrowed from double to float, so any precision beyond float is
			// lost before SetSpeed sees it.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSpeed(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeFightState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.BeastSpeedComp obj = (global::NS_Actor.BeastSpeedComp)ToLua.CheckObject<global::NS_Actor.BeastSpeedComp>(L, 1);
			// ChangeFightState requires a real boolean in slot 2, because luaL_checkboolean raises
			// a Lua error for other types.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ChangeFightState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Actor_BeastSpeedComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument makes construction fail, and only the parameterless constructor is
			// reachable from Lua.
			if (count == 0)
			{
				global::NS_Actor.BeastSpeedComp obj = new global::NS_Actor.BeastSpeedComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Actor.BeastSpeedComp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
