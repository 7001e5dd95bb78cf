/*
 * Exposes Scenario.HideSkipButtonAction to Lua as a Scenario.BaseAction subclass with a
 * zero-argument New, a Start method and an IsShow boolean property. Scripts read and write the
 * flag as obj.IsShow. The getter pushes the C# value, and the setter stores a checked boolean
 * taken from slot 2.
 */
using System;
using LuaInterface;

public class Scenario_HideSkipButtonActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.HideSkipButtonAction), typeof(Scenario.BaseAction), (Type)null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_HideSkipButtonAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("IsShow", get_IsShow, set_IsShow);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateScenario_HideSkipButtonAction(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Scenario.HideSkipButtonAction o = new Scenario.HideSkipButtonAction();
				ToLua.PushObject(L, o);
				return 1;
			}
			// This is reached whenever New is called with one or more arguments.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.HideSkipButtonAction.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (string)null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Start runs on the instance only after the count and type checks have passed.
			Scenario.HideSkipButtonAction hideSkipButtonAction = (Scenario.HideSkipButtonAction)ToLua.CheckObject<Scenario.HideSkipButtonAction>(L, 1);
			hideSkipButtonAction.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, (string)null);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsShow(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool isShow = ((Scenario.HideSkipButtonAction)obj).IsShow;
			LuaDLL.lua_pushboolean(L, isShow);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsShow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsShow(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.HideSkipButtonAction hideSkipButtonAction = (Scenario.HideSkipButtonAction)obj;
			// A non-boolean argument fails here, before IsShow is assigned.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			hideSkipButtonAction.IsShow = flag;
			return 0;
		}
		catch (Exception e)
		{
			// obj is still null here when slot 1 held nil, which matches the nil-value wording of
			// the message.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsShow on a nil value");
		}
	}
}
