/*
 * Binds Scenario.StartCameraAction to Lua with a parameterless New, Start, and two properties:
 * AniName as a string and AttachActor as an NS_Actor.IActor object. Getters read the instance from
 * slot 1 and push one value. Setters read the instance from slot 1 and the new value from slot 2,
 * and push nothing. Exceptions on either path become Lua errors.
 */
using System;
using LuaInterface;

public class Scenario_StartCameraActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Scenario.StartCameraAction), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_StartCameraAction));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("AniName", new LuaCSFunction(get_AniName), new LuaCSFunction(set_AniName));
		L.RegVar("AttachActor", new LuaCSFunction(get_AttachActor), new LuaCSFunction(set_AttachActor));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_StartCameraAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.StartCameraAction obj = new Scenario.StartCameraAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.StartCameraAction.New");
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
			Scenario.StartCameraAction obj = (Scenario.StartCameraAction)ToLua.CheckObject<Scenario.StartCameraAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AniName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another class, this cast throws InvalidCastException,
			// which the catch also reports as a Lua error.
			Scenario.StartCameraAction obj2 = (Scenario.StartCameraAction)obj;
			string ret = obj2.AniName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AniName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttachActor(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.StartCameraAction obj2 = (Scenario.StartCameraAction)obj;
			NS_Actor.IActor ret = obj2.AttachActor;
			// AttachActor is pushed with PushObject, so Lua gets a reference to the actor object
			// rather than a copy of its data.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AttachActor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AniName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.StartCameraAction obj2 = (Scenario.StartCameraAction)obj;
			string arg0 = ToLua.CheckString(L, 2);
			obj2.AniName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AniName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AttachActor(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.StartCameraAction obj2 = (Scenario.StartCameraAction)obj;
			// CheckObject<NS_Actor.IActor> raises a Lua error for a value of another type, and in
			// that case AttachActor keeps its previous value.
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj2.AttachActor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AttachActor on a nil value");
		}
	}
}
