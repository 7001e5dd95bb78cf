/*
 * Exposes Scenario.ShowMonsterSpeechAction to Lua through ToLua. Register builds a Lua class that
 * inherits Scenario.BaseAction. Each static callback reads its arguments from the Lua stack,
 * forwards them to the C# object, and returns how many results it pushed. An exception inside a
 * callback is turned into a Lua error rather than crossing into native code.
 */
using System;
using LuaInterface;

public class Scenario_ShowMonsterSpeechActionWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call must sit between BeginClass and EndClass so that its
		// entry lands on this class's table.
		L.BeginClass(typeof(Scenario.ShowMonsterSpeechAction), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_ShowMonsterSpeechAction));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("speakID", new LuaCSFunction(get_speakID), new LuaCSFunction(set_speakID));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ShowMonsterSpeechAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes no arguments; calling it with, say, one value raises a Lua error instead
			// of building an object.
			if (count == 0)
			{
				Scenario.ShowMonsterSpeechAction obj = new Scenario.ShowMonsterSpeechAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ShowMonsterSpeechAction.New");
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
			ToLua.CheckArgsCount(L, 1);
			Scenario.ShowMonsterSpeechAction obj = (Scenario.ShowMonsterSpeechAction)ToLua.CheckObject<Scenario.ShowMonsterSpeechAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_speakID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowMonsterSpeechAction obj2 = (Scenario.ShowMonsterSpeechAction)obj;
			int ret = obj2.speakID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index speakID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_speakID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowMonsterSpeechAction obj2 = (Scenario.ShowMonsterSpeechAction)obj;
			// Lua numbers arrive as doubles and the cast truncates toward zero, so 7.9 stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj2.speakID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index speakID on a nil value");
		}
	}
}
