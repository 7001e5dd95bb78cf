/*
 * Binds Scenario.ShowNpcTalk for Lua scripts under a class that derives from Scenario.BaseAction,
 * with a zero-argument New, a Start method and a readable and writable talkID. Calls go from Lua
 * through these static callbacks to the C# instance. Each return value counts the results left on
 * the Lua stack.
 */
using System;
using LuaInterface;

public class Scenario_ShowNpcTalkWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.ShowNpcTalk), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_ShowNpcTalk));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("talkID", new LuaCSFunction(get_talkID), new LuaCSFunction(set_talkID));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets ahead-of-time compiled builds hand this static method to native Lua
	/// as a callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ShowNpcTalk(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.ShowNpcTalk obj = new Scenario.ShowNpcTalk();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ShowNpcTalk.New");
			}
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
			// Exactly one argument, the instance itself, is accepted, so Lua must call it as
			// obj:Start() rather than obj.Start().
			ToLua.CheckArgsCount(L, 1);
			Scenario.ShowNpcTalk obj = (Scenario.ShowNpcTalk)ToLua.CheckObject<Scenario.ShowNpcTalk>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_talkID(IntPtr L)
	{
		object obj = null;

		try
		{
			// If slot 1 is nil, obj stays null and the talkID read throws; the catch then hands
			// obj and the nil-index message to toluaL_exception.
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowNpcTalk obj2 = (Scenario.ShowNpcTalk)obj;
			int ret = obj2.talkID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index talkID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_talkID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowNpcTalk obj2 = (Scenario.ShowNpcTalk)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj2.talkID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index talkID on a nil value");
		}
	}
}
