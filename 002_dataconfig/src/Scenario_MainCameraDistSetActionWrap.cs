/*
 * Binds Scenario.MainCameraDistSetAction into Lua as a subclass of Scenario.BaseAction. It exposes
 * a no-argument New, Start, and three read-write properties: BRecover as a boolean, and Val and
 * farVal as numbers. Register fixes the Lua names; the static callbacks then do the work on each
 * call. Each callback takes the instance from stack slot 1 and casts it to this action type. A
 * setter reads and checks slot 2 before assigning, and a getter pushes one value. All failures are
 * funnelled through toluaL_exception so they surface as Lua errors.
 */
using System;
using LuaInterface;

public class Scenario_MainCameraDistSetActionWrap
{
	public static void Register(LuaState L)
	{
		// The base type argument lets Lua-side code reach BaseAction members on this object
		// without them being registered again here.
		L.BeginClass(typeof(Scenario.MainCameraDistSetAction), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_MainCameraDistSetAction));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("BRecover", new LuaCSFunction(get_BRecover), new LuaCSFunction(set_BRecover));
		L.RegVar("Val", new LuaCSFunction(get_Val), new LuaCSFunction(set_Val));
		L.RegVar("farVal", new LuaCSFunction(get_farVal), new LuaCSFunction(set_farVal));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateScenario_MainCameraDistSetAction(IntPtr L)
	{
		try
		{
			// Only a call with zero arguments creates the object; any argument count above zero
			// goes to luaL_throw with the New-specific message.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.MainCameraDistSetAction obj = new Scenario.MainCameraDistSetAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.MainCameraDistSetAction.New");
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
			// Exactly one stack value, the receiver, is accepted, matching obj:Start() called from
			// Lua.
			ToLua.CheckArgsCount(L, 1);
			Scenario.MainCameraDistSetAction obj = (Scenario.MainCameraDistSetAction)ToLua.CheckObject<Scenario.MainCameraDistSetAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_BRecover(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.MainCameraDistSetAction self = (Scenario.MainCameraDistSetAction)obj;
			// Slot 2 must be a Lua boolean; it is checked before the assignment, so BRecover keeps
			// its old value when the check fails.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.BRecover = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BRecover on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_BRecover(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.MainCameraDistSetAction self = (Scenario.MainCameraDistSetAction)obj;
			bool ret = self.BRecover;
			// The return value of 1 tells Lua that one result, the boolean just pushed, is on the
			// stack.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BRecover on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Val(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.MainCameraDistSetAction self = (Scenario.MainCameraDistSetAction)obj;
			// Lua numbers arrive as double and are narrowed to float, so precision is lost. For
			// example, 0.1 is stored as about 0.100000001490116.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			self.Val = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Val on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Val(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.MainCameraDistSetAction self = (Scenario.MainCameraDistSetAction)obj;
			float ret = self.Val;
			// The float is widened back to double when pushed, so a value written as 0.1 reads
			// back in Lua as roughly 0.100000001490116 rather than exactly 0.1.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Val on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_farVal(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.MainCameraDistSetAction self = (Scenario.MainCameraDistSetAction)obj;
			// farVal goes through the same check-and-narrow path as Val, with the same float
			// rounding.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			self.farVal = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index farVal on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_farVal(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.MainCameraDistSetAction self = (Scenario.MainCameraDistSetAction)obj;
			float ret = self.farVal;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index farVal on a nil value");
		}
	}
}
