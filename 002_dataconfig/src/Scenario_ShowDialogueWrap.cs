/*
 * Exposes Scenario.ShowDialogue to Lua with New, Start, OnMsg and an integer dialogueId property,
 * registered as a subclass of Scenario.BaseAction's class table. The methods and accessors all
 * take the instance from stack slot 1. The methods check its type with CheckObject, while the
 * accessors cast the result of ToObject and let a failed cast fall into the catch.
 */
using System;
using LuaInterface;

public class Scenario_ShowDialogueWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.ShowDialogue), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("OnMsg", OnMsg);
		L.RegFunction("New", _CreateScenario_ShowDialogue);
		// __tostring uses ToLua's shared op_ToString, so tostring(obj) in Lua yields the C#
		// object's string form.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("dialogueId", get_dialogueId, set_dialogueId);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ShowDialogue(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.ShowDialogue obj = new Scenario.ShowDialogue();
				ToLua.PushObject(L, obj);
				// One result, the new wrapped instance, is left on the Lua stack.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ShowDialogue.New");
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
			Scenario.ShowDialogue obj = (Scenario.ShowDialogue)ToLua.CheckObject(L, 1, typeof(Scenario.ShowDialogue));
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnMsg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Scenario.ShowDialogue obj = (Scenario.ShowDialogue)ToLua.CheckObject(L, 1, typeof(Scenario.ShowDialogue));
			obj.OnMsg();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dialogueId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowDialogue target = (Scenario.ShowDialogue)obj;
			int ret = target.dialogueId;
			// The int is pushed as a Lua integer, so no fractional part reaches Lua.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index dialogueId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dialogueId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.ShowDialogue target = (Scenario.ShowDialogue)obj;
			// A fractional argument is truncated toward zero before it is stored, so 12.6 becomes
			// 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			target.dialogueId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index dialogueId on a nil value");
		}
	}
}
