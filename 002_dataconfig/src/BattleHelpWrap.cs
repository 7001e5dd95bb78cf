/*
 * Exposes a BattleHelp object to Lua: Init and UnInit, per-frame Update, an overloaded
 * BeginFearture, the shared Instance and the read-only CmrWrap camera property. Method callbacks
 * take the object as self in slot 1. BeginFearture picks its C# overload by counting the values
 * Lua passed. Errors on either side come back to Lua as Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BattleHelp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class BattleHelpWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::BattleHelp), typeof(object), null);
		L.RegFunction("Init", Init);
		L.RegFunction("UnInit", UnInit);
		L.RegFunction("BeginFearture", BeginFearture);
		L.RegFunction("Update", Update);
		L.RegFunction("New", _CreateBattleHelp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		// CmrWrap has no setter, so assigning to it from Lua cannot reach the C# object.
		L.RegVar("CmrWrap", get_CmrWrap, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BattleHelp obj = (global::BattleHelp)ToLua.CheckObject<global::BattleHelp>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnInit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BattleHelp obj = (global::BattleHelp)ToLua.CheckObject<global::BattleHelp>(L, 1);
			obj.UnInit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BeginFearture(IntPtr L)
	{
		try
		{
			// The argument count picks the overload. help:BeginFearture(actor) puts 2 values on
			// the stack and calls the one-parameter version, while help:BeginFearture(actor, 1.5)
			// puts 3 and passes 1.5 as a float.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::BattleHelp obj = (global::BattleHelp)ToLua.CheckObject<global::BattleHelp>(L, 1);
				global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
				obj.BeginFearture(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::BattleHelp obj = (global::BattleHelp)ToLua.CheckObject<global::BattleHelp>(L, 1);
				global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.BeginFearture(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count, including calling with a dot so that self is missing, raises
				// this Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BattleHelp.BeginFearture");
			}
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
			global::BattleHelp obj = (global::BattleHelp)ToLua.CheckObject<global::BattleHelp>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBattleHelp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::BattleHelp obj = new global::BattleHelp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BattleHelp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Reads the static Instance without a receiver, like BatchTimes.Instance.
			ToLua.PushObject(L, global::BattleHelp.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CmrWrap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BattleHelp obj = (global::BattleHelp)o;
			// The camera object is pushed through the Push overload for ThirdPersonCameraHall.
			global::ThirdPersonCameraHall ret = obj.CmrWrap;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message passed along here is the one for indexing CmrWrap on a nil value.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CmrWrap on a nil value");
		}
	}
}
