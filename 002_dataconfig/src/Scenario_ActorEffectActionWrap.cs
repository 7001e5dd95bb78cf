/*
 * Gives Lua a constructor for Scenario.ActorEffectAction, its Start method and its overloaded
 * SetParams. No fields are registered here. SetParams picks between two C# overloads at call time
 * by checking the Lua types of its last three arguments. Any other argument shape ends in a Lua
 * error, either from the explicit throw or from the exception handler.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.ActorEffectAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_ActorEffectActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.ActorEffectAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("SetParams", SetParams);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_ActorEffectAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetParams(IntPtr L)
	{
		try
		{
			// The count includes the receiver, so effect:SetParams("fx", 1.5, 2) gives 4.
			int count = LuaDLL.lua_gettop(L);

			// The EnumBone overload is tested first. Only when the fourth argument fails that
			// check does the int overload get a chance. A wrong type in any of the three slots
			// falls through to the error branch.
			if (count == 4 && TypeChecker.CheckTypes<string, float, global::NS_Actor.EnumBone>(L, 2))
			{
				global::Scenario.ActorEffectAction obj = (global::Scenario.ActorEffectAction)ToLua.CheckObject<global::Scenario.ActorEffectAction>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				// lua_tonumber returns a double, which is narrowed to float here, so precision
				// beyond a float is lost.
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				global::NS_Actor.EnumBone arg2 = (global::NS_Actor.EnumBone)ToLua.ToObject(L, 4);
				obj.SetParams(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<string, float, int>(L, 2))
			{
				global::Scenario.ActorEffectAction obj = (global::Scenario.ActorEffectAction)ToLua.CheckObject<global::Scenario.ActorEffectAction>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				// The cast truncates toward zero, so 2.9 becomes 2.
				int arg2 = (int)LuaDLL.lua_tonumber(L, 4);
				obj.SetParams(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Scenario.ActorEffectAction.SetParams");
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
			// Only the receiver may be on the stack.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.ActorEffectAction obj = (global::Scenario.ActorEffectAction)ToLua.CheckObject<global::Scenario.ActorEffectAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_ActorEffectAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument passed to New makes construction fail.
			if (count == 0)
			{
				global::Scenario.ActorEffectAction obj = new global::Scenario.ActorEffectAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.ActorEffectAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
