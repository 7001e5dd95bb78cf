/*
 * Binds ScenarioActionComp for Lua with BaseComponent as its base. Lua can build one with New and
 * drive it through Initialize with an actor, AddAction, Update and the other lifecycle calls, each
 * forwarded unchanged to the C# instance. Every instance method expects the component itself at
 * stack index 1, so Lua must use colon syntax, as in comp:Update(); a dot call shifts the
 * arguments and fails the count or type check. Results are pushed back, each callback returns how
 * many it pushed, and exceptions become Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ScenarioActionComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class ScenarioActionCompWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::ScenarioActionComp), typeof(global::BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("IsNeedUpdate", IsNeedUpdate);
		L.RegFunction("Update", Update);
		L.RegFunction("AddAction", AddAction);
		L.RegFunction("IsEmpty", IsEmpty);
		L.RegFunction("ClearAction", ClearAction);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("Reset", Reset);
		L.RegFunction("onMSG_ACTOR_RES_COMPLETE", onMSG_ACTOR_RES_COMPLETE);
		L.RegFunction("New", _CreateScenarioActionComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// The count of two means self plus the actor, and CheckObject requires slot 2 to hold
			// an IActor.
			ToLua.CheckArgsCount(L, 2);
			global::ScenarioActionComp obj = (global::ScenarioActionComp)ToLua.CheckObject<global::ScenarioActionComp>(L, 1);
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
	static int IsNeedUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ScenarioActionComp obj = (global::ScenarioActionComp)ToLua.CheckObject<global::ScenarioActionComp>(L, 1);
			// luaL_checknumber yields a double that the cast narrows to float, so a Lua 0.1
			// arrives as the nearest float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsNeedUpdate(arg0);
			// The result is pushed as a real Lua boolean, so Lua can test it directly in an if.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ScenarioActionComp obj = (global::ScenarioActionComp)ToLua.CheckObject<global::ScenarioActionComp>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ScenarioActionComp obj = (global::ScenarioActionComp)ToLua.CheckObject<global::ScenarioActionComp>(L, 1);
			global::Scenario.BaseAction arg0 = (global::Scenario.BaseAction)ToLua.CheckObject<global::Scenario.BaseAction>(L, 2);
			// AddAction's return value goes back to Lua, which can then keep a handle on the
			// returned action.
			global::Scenario.BaseAction o = obj.AddAction(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsEmpty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ScenarioActionComp obj = (global::ScenarioActionComp)ToLua.CheckObject<global::ScenarioActionComp>(L, 1);
			bool o = obj.IsEmpty();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ScenarioActionComp obj = (global::ScenarioActionComp)ToLua.CheckObject<global::ScenarioActionComp>(L, 1);
			// Like Update, ClearAction, Uninitialize and Reset take only self, so any extra
			// argument fails the count check.
			obj.ClearAction();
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
			global::ScenarioActionComp obj = (global::ScenarioActionComp)ToLua.CheckObject<global::ScenarioActionComp>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::ScenarioActionComp obj = (global::ScenarioActionComp)ToLua.CheckObject<global::ScenarioActionComp>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int onMSG_ACTOR_RES_COMPLETE(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::ScenarioActionComp obj = (global::ScenarioActionComp)ToLua.CheckObject<global::ScenarioActionComp>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			// Same shape as Initialize: self and an IActor go in, and nothing is returned.
			obj.onMSG_ACTOR_RES_COMPLETE(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenarioActionComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument form constructs; passing any argument to New raises the ctor
			// error instead.
			if (count == 0)
			{
				global::ScenarioActionComp obj = new global::ScenarioActionComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ScenarioActionComp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
