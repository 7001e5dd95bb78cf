/*
 * Lets Lua scripts create a CollisionTriggerComp and initialize it with an actor. They can set its
 * vertical offset, radius, height, enabled state and collision layer, ask whether it is enabled,
 * uninitialize it, and read its skill collision detector. Each callback checks the argument count,
 * reads the receiver and values from the Lua stack, forwards them to the component, and returns
 * the number of values it pushed. Exceptions are caught and raised as Lua errors instead of
 * escaping into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes CollisionTriggerComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class CollisionTriggerCompWrap
{
	public static void Register(LuaState L)
	{
		// With BaseComponent registered as base, Lua lookups can fall through to inherited
		// members.
		L.BeginClass(typeof(global::CollisionTriggerComp), typeof(global::BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("SetYAxis", SetYAxis);
		L.RegFunction("SetRadius", SetRadius);
		L.RegFunction("SetHight", SetHight);
		L.RegFunction("SetEnable", SetEnable);
		L.RegFunction("SetConllisionLayer", SetConllisionLayer);
		L.RegFunction("IsEnable", IsEnable);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("New", _CreateCollisionTriggerComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Read-only from Lua, because no setter is registered.
		L.RegVar("GetSkillCollisionDetector", get_GetSkillCollisionDetector, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Takes the receiver and the actor, and the count must be exactly two.
			ToLua.CheckArgsCount(L, 2);
			global::CollisionTriggerComp obj = (global::CollisionTriggerComp)ToLua.CheckObject<global::CollisionTriggerComp>(L, 1);
			// Argument 2 must be an NS_Actor.IActor, or CheckObject raises an error.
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
	static int SetYAxis(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::CollisionTriggerComp obj = (global::CollisionTriggerComp)ToLua.CheckObject<global::CollisionTriggerComp>(L, 1);
			// Lua numbers are doubles and are narrowed to float here; the same applies to radius
			// and height below.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetYAxis(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRadius(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::CollisionTriggerComp obj = (global::CollisionTriggerComp)ToLua.CheckObject<global::CollisionTriggerComp>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetRadius(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::CollisionTriggerComp obj = (global::CollisionTriggerComp)ToLua.CheckObject<global::CollisionTriggerComp>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetHight(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::CollisionTriggerComp obj = (global::CollisionTriggerComp)ToLua.CheckObject<global::CollisionTriggerComp>(L, 1);
			// Argument 2 is read as a Lua boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetEnable(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetConllisionLayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::CollisionTriggerComp obj = (global::CollisionTriggerComp)ToLua.CheckObject<global::CollisionTriggerComp>(L, 1);
			// The layer is passed as a string. CheckString raises an error for values it cannot
			// read as one.
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetConllisionLayer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::CollisionTriggerComp obj = (global::CollisionTriggerComp)ToLua.CheckObject<global::CollisionTriggerComp>(L, 1);
			// One boolean result, so the callback returns 1.
			bool o = obj.IsEnable();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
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
			// Only the receiver is allowed, and any extra argument is an error.
			ToLua.CheckArgsCount(L, 1);
			global::CollisionTriggerComp obj = (global::CollisionTriggerComp)ToLua.CheckObject<global::CollisionTriggerComp>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCollisionTriggerComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument constructor is exposed.
			if (count == 0)
			{
				global::CollisionTriggerComp obj = new global::CollisionTriggerComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CollisionTriggerComp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetSkillCollisionDetector(IntPtr L)
	{
		// o is held outside the try so toluaL_exception can report the nil-receiver message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CollisionTriggerComp obj = (global::CollisionTriggerComp)o;
			// Read as a member with no call, and the value is pushed as returned.
			global::SkillCollisionDetector ret = obj.GetSkillCollisionDetector;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetSkillCollisionDetector on a nil value");
		}
	}
}
