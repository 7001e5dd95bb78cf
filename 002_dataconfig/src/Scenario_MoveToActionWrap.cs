/*
 * Registers Scenario.MoveToAction in Lua as a BaseAction subclass with New, Start, Update, a
 * read-write IsBlock boolean and a write-only TargetPos vector. Lua code builds the action with
 * New(), sets TargetPos and IsBlock, calls Start, and can then call Update with a number. That
 * number is forwarded to the C# Update as a float. Every callback resolves the instance from stack
 * slot 1 and reports exceptions through toluaL_exception.
 */
using System;
using LuaInterface;

public class Scenario_MoveToActionWrap
{
	public static void Register(LuaState L)
	{
		// Passing BaseAction as the base type chains this class table to the base one, so base
		// members stay reachable from Lua.
		L.BeginClass(typeof(Scenario.MoveToAction), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", new LuaCSFunction(Start));
		L.RegFunction("Update", new LuaCSFunction(Update));
		L.RegFunction("New", new LuaCSFunction(_CreateScenario_MoveToAction));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("IsBlock", new LuaCSFunction(get_IsBlock), new LuaCSFunction(set_IsBlock));
		// The getter is null, so TargetPos can only be assigned from Lua; reading it on the Lua
		// side has no getter registered here.
		L.RegVar("TargetPos", null, new LuaCSFunction(set_TargetPos));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateScenario_MoveToAction(IntPtr L)
	{
		try
		{
			// A nonzero argument count goes to luaL_throw, so New(pos) fails; the target has to be
			// set through TargetPos after construction.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.MoveToAction obj = new Scenario.MoveToAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.MoveToAction.New");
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
			ToLua.CheckArgsCount(L, 1);
			Scenario.MoveToAction obj = (Scenario.MoveToAction)ToLua.CheckObject<Scenario.MoveToAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			// Two slots are required, the receiver and one number, so Lua must call obj:Update(x);
			// any other count fails the check.
			ToLua.CheckArgsCount(L, 2);
			Scenario.MoveToAction obj = (Scenario.MoveToAction)ToLua.CheckObject<Scenario.MoveToAction>(L, 1);
			// The number is narrowed from double to float before being forwarded to Update.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_IsBlock(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.MoveToAction self = (Scenario.MoveToAction)obj;
			// luaL_checkboolean requires slot 2 to be a Lua boolean before IsBlock is changed.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.IsBlock = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsBlock on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IsBlock(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.MoveToAction self = (Scenario.MoveToAction)obj;
			bool ret = self.IsBlock;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsBlock on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_TargetPos(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Scenario.MoveToAction self = (Scenario.MoveToAction)obj;
			// Slot 2 is converted to a Vector3, and the struct value is stored into TargetPos.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			self.TargetPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index TargetPos on a nil value");
		}
	}
}
