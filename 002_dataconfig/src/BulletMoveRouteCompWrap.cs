/*
 * Binds BulletMoveRouteComp's lifecycle and movement calls and a zero-argument constructor into a
 * Lua class declared as derived from BaseComponent. Each callback checks the argument count, takes
 * the component from stack slot 1, forwards to the C# method and returns the number of values it
 * pushed. Only IsNeedUpdate returns a value. C# exceptions become Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BulletMoveRouteComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class BulletMoveRouteCompWrap
{
	public static void Register(LuaState L)
	{
		// Naming BaseComponent as the base links this class to that type's Lua binding, so members
		// not registered here are looked up there.
		L.BeginClass(typeof(global::BulletMoveRouteComp), typeof(global::BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("Reset", Reset);
		L.RegFunction("IsNeedUpdate", IsNeedUpdate);
		L.RegFunction("Update", Update);
		L.RegFunction("StopMoveRoute", StopMoveRoute);
		L.RegFunction("Refresh", Refresh);
		L.RegFunction("New", _CreateBulletMoveRouteComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Takes self plus one IActor. CheckObject raises a Lua error when slot 2 is not an
			// IActor, before Initialize runs.
			ToLua.CheckArgsCount(L, 2);
			global::BulletMoveRouteComp obj = (global::BulletMoveRouteComp)ToLua.CheckObject<global::BulletMoveRouteComp>(L, 1);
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
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BulletMoveRouteComp obj = (global::BulletMoveRouteComp)ToLua.CheckObject<global::BulletMoveRouteComp>(L, 1);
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
			global::BulletMoveRouteComp obj = (global::BulletMoveRouteComp)ToLua.CheckObject<global::BulletMoveRouteComp>(L, 1);
			obj.Reset();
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
			// Slot 2 must be a number; Lua's double is narrowed to float before IsNeedUpdate
			// receives it.
			ToLua.CheckArgsCount(L, 2);
			global::BulletMoveRouteComp obj = (global::BulletMoveRouteComp)ToLua.CheckObject<global::BulletMoveRouteComp>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsNeedUpdate(arg0);
			// The bool result is pushed as a Lua boolean, and the 1 returned tells Lua that one
			// value came back.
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
			global::BulletMoveRouteComp obj = (global::BulletMoveRouteComp)ToLua.CheckObject<global::BulletMoveRouteComp>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopMoveRoute(IntPtr L)
	{
		try
		{
			// Self only: with colon syntax, any extra argument is rejected by the count check.
			ToLua.CheckArgsCount(L, 1);
			global::BulletMoveRouteComp obj = (global::BulletMoveRouteComp)ToLua.CheckObject<global::BulletMoveRouteComp>(L, 1);
			obj.StopMoveRoute();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BulletMoveRouteComp obj = (global::BulletMoveRouteComp)ToLua.CheckObject<global::BulletMoveRouteComp>(L, 1);
			obj.Refresh();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBulletMoveRouteComp(IntPtr L)
	{
		try
		{
			// Any argument to New, such as New(x), skips construction and raises the constructor
			// error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::BulletMoveRouteComp obj = new global::BulletMoveRouteComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BulletMoveRouteComp.New");
			}
		}
		catch (Exception e)
		{
			// An exception thrown by the constructor becomes a Lua error instead of pushing a
			// half-made object.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
