/*
 * Exposes NS_Actor.SpeedComp to Lua through ToLua. It provides a constructor, Initialize and
 * Uninitialize, get and set methods for speed and walk speed, and the IsSingleSys property. The
 * method callbacks check the argument count and the type of each stack value before calling the
 * component. The property accessors instead read the receiver with ToObject and depend on a cast.
 * Speeds cross the boundary as Lua numbers converted to and from float, and failures become Lua
 * errors.
 */
using System;
using LuaInterface;
using NS_Actor;

public class NS_Actor_SpeedCompWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NS_Actor.SpeedComp), typeof(BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("GetSpeed", GetSpeed);
		L.RegFunction("SetSpeed", SetSpeed);
		L.RegFunction("GetWalkSpeed", GetWalkSpeed);
		L.RegFunction("SetWalkSpeed", SetWalkSpeed);
		L.RegFunction("New", _CreateNS_Actor_SpeedComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar makes IsSingleSys readable and writable as a field in Lua. For example,
		// comp.IsSingleSys = true is routed to set_IsSingleSys.
		L.RegVar("IsSingleSys", get_IsSingleSys, set_IsSingleSys);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNS_Actor_SpeedComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Actor.SpeedComp obj = new NS_Actor.SpeedComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Actor.SpeedComp.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.SpeedComp obj = (NS_Actor.SpeedComp)ToLua.CheckObject<NS_Actor.SpeedComp>(L, 1);
			NS_Actor.IActor a1 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.Initialize(a1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.SpeedComp obj = (NS_Actor.SpeedComp)ToLua.CheckObject<NS_Actor.SpeedComp>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.SpeedComp obj = (NS_Actor.SpeedComp)ToLua.CheckObject<NS_Actor.SpeedComp>(L, 1);
			float o = obj.GetSpeed();
			// The float is widened to a Lua number without loss, and one result is reported.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.SpeedComp obj = (NS_Actor.SpeedComp)ToLua.CheckObject<NS_Actor.SpeedComp>(L, 1);
			// The incoming double is narrowed to float before the component stores it.
			float a1 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSpeed(a1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWalkSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.SpeedComp obj = (NS_Actor.SpeedComp)ToLua.CheckObject<NS_Actor.SpeedComp>(L, 1);
			float o = obj.GetWalkSpeed();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetWalkSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.SpeedComp obj = (NS_Actor.SpeedComp)ToLua.CheckObject<NS_Actor.SpeedComp>(L, 1);
			float a1 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetWalkSpeed(a1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsSingleSys(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass the receiver to
		// toluaL_exception and tell a nil receiver apart from other failures.
		object o = null;

		try
		{
			// ToObject does no type check. A nil receiver gives null and the property access
			// throws, while a value of the wrong type fails the cast. Either way, control reaches
			// the catch.
			o = ToLua.ToObject(L, 1);
			NS_Actor.SpeedComp obj = (NS_Actor.SpeedComp)o;
			bool ret = obj.IsSingleSys;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message covers the nil-receiver case, such as reading IsSingleSys through a nil
			// variable.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSingleSys on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsSingleSys(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.SpeedComp obj = (NS_Actor.SpeedComp)o;
			// The new value must be a Lua boolean. Anything else raises an error before the
			// property is set.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsSingleSys = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSingleSys on a nil value");
		}
	}
}
