/*
 * Exposes Scenario.SetDropIndex to Lua with a constructor, Start, and two writable fields:
 * monster, an NS_Monster.Monster reference, and dropIndex, an integer. Register binds the names to
 * the static callbacks. Each callback pulls the SetDropIndex from stack slot 1, reads or writes
 * one field, and returns the number of values it pushed. A script can create the object, set both
 * fields, and then call Start.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.SetDropIndex to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_SetDropIndexWrap
{
	public static void Register(LuaState L)
	{
		// This class table is chained to the BaseAction binding; the registrations belong between
		// BeginClass and EndClass.
		L.BeginClass(typeof(global::Scenario.SetDropIndex), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_SetDropIndex);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("monster", get_monster, set_monster);
		L.RegVar("dropIndex", get_dropIndex, set_dropIndex);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Only the self object is accepted, so the call must be obj:Start().
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.SetDropIndex obj = (global::Scenario.SetDropIndex)ToLua.CheckObject<global::Scenario.SetDropIndex>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_SetDropIndex(IntPtr L)
	{
		try
		{
			// New accepts only an empty argument list; any argument triggers the ctor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.SetDropIndex obj = new global::Scenario.SetDropIndex();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.SetDropIndex.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_monster(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil target leaves o null, which the handler pairs with the nil-index message.
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetDropIndex obj = (global::Scenario.SetDropIndex)o;
			global::NS_Monster.Monster ret = obj.monster;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monster on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_monster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetDropIndex obj = (global::Scenario.SetDropIndex)o;
			// CheckObject checks that slot 2 holds a Monster before it is assigned.
			global::NS_Monster.Monster arg0 = (global::NS_Monster.Monster)ToLua.CheckObject<global::NS_Monster.Monster>(L, 2);
			obj.monster = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monster on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dropIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetDropIndex obj = (global::Scenario.SetDropIndex)o;
			int ret = obj.dropIndex;
			// lua_pushinteger hands the int back to Lua as a number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dropIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dropIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.SetDropIndex obj = (global::Scenario.SetDropIndex)o;
			// luaL_checknumber returns a double, and the int cast truncates toward zero, so 2.9
			// becomes 2 and -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.dropIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dropIndex on a nil value");
		}
	}
}
