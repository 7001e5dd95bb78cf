/*
 * Exposes Scenario.InertialCameraAction to Lua as a class derived from Scenario.BaseAction, with a
 * no-argument New, a Start method and read-write vHigh and OwnerObj properties. Register must run
 * once against a LuaState to bind the static callbacks below. After that, each Lua call arrives at
 * one of those callbacks with the Lua stack as its only input. Each callback reads the instance
 * from slot 1 and any value from slot 2. It returns how many results it pushed back.
 */
using System;
using LuaInterface;

public class Scenario_InertialCameraActionWrap
{
	public static void Register(LuaState L)
	{
		// Naming BaseAction as the base lets Lua look up members that are not registered here
		// through the base class table. Every RegFunction and RegVar call must sit between this
		// BeginClass and the EndClass below.
		L.BeginClass(typeof(Scenario.InertialCameraAction), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_InertialCameraAction));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("vHigh", new LuaCSFunction(get_vHigh), new LuaCSFunction(set_vHigh));
		L.RegVar("OwnerObj", new LuaCSFunction(get_OwnerObj), new LuaCSFunction(set_OwnerObj));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateScenario_InertialCameraAction(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, so only a bare New() builds an
			// instance; New(1) has a count of 1 and takes the throw branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.InertialCameraAction obj = new Scenario.InertialCameraAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.InertialCameraAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			// The only allowed slot is the receiver, so Lua must use colon syntax, obj:Start();
			// any extra argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			Scenario.InertialCameraAction obj = (Scenario.InertialCameraAction)ToLua.CheckObject<Scenario.InertialCameraAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_vHigh(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can hand it to toluaL_exception together
		// with the field-specific message.
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.InertialCameraAction self = (Scenario.InertialCameraAction)obj;
			UnityEngine.Vector3 ret = self.vHigh;
			// Vector3 is a struct, so Lua gets a copy; changing that copy in Lua reaches vHigh
			// only when it is assigned back through set_vHigh.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index vHigh on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_OwnerObj(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.InertialCameraAction self = (Scenario.InertialCameraAction)obj;
			UnityEngine.GameObject ret = self.OwnerObj;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index OwnerObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_vHigh(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.InertialCameraAction self = (Scenario.InertialCameraAction)obj;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			self.vHigh = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index vHigh on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_OwnerObj(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.InertialCameraAction self = (Scenario.InertialCameraAction)obj;
			// CheckObject validates slot 2 against GameObject before the cast, so a value of
			// another type is reported through the catch instead of being stored.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			self.OwnerObj = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index OwnerObj on a nil value");
		}
	}
}
