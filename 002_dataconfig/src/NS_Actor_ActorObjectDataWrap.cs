/*
 * Lets Lua scripts use NS_Actor.ActorObjectData by calling GetActorData and Init, and by reading
 * or writing resUID and ModelRootGo. Register binds each static callback under a Lua name. Each
 * callback takes its arguments from the Lua stack, calls the member, pushes any result and returns
 * how many values it pushed. Exceptions are caught and handed to toluaL_exception, which turns
 * them into Lua errors. Actor is registered with a null setter, so Lua can read it but not assign
 * it.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Actor.ActorObjectData to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Actor_ActorObjectDataWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar up to EndClass is added to this class, which is registered
		// with MonoBehaviour as its base type.
		L.BeginClass(typeof(global::NS_Actor.ActorObjectData), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("GetActorData", GetActorData);
		L.RegFunction("Init", Init);
		// Equality uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
		// to null.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("resUID", get_resUID, set_resUID);
		L.RegVar("ModelRootGo", get_ModelRootGo, set_ModelRootGo);
		L.RegVar("Actor", get_Actor, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetActorData(IntPtr L)
	{
		try
		{
			// Slot 1 must be the instance itself; CheckObject raises a Lua error if it holds
			// anything else.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.ActorObjectData obj = (global::NS_Actor.ActorObjectData)ToLua.CheckObject(L, 1, typeof(global::NS_Actor.ActorObjectData));
			global::NS_Actor.ActorData o = obj.GetActorData();
			ToLua.PushObject(L, o);
			// Returns 1 because exactly one value, the ActorData, was pushed onto the stack.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.ActorObjectData obj = (global::NS_Actor.ActorObjectData)ToLua.CheckObject(L, 1, typeof(global::NS_Actor.ActorObjectData));
			// The second argument must be an IActor or the call fails with a Lua error before Init
			// runs.
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resUID(IntPtr L)
	{
		object o = null;

		try
		{
			// Accessors fetch the instance with ToObject and a cast instead of CheckObject, so a
			// nil instance fails when the member is read and the catch reports the nil-index
			// message.
			o = ToLua.ToObject(L, 1);
			global::NS_Actor.ActorObjectData obj = (global::NS_Actor.ActorObjectData)o;
			uint ret = obj.resUID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resUID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_resUID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Actor.ActorObjectData obj = (global::NS_Actor.ActorObjectData)o;
			// The Lua number arrives as a double and is truncated by the cast, so 3.7 stores 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.resUID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resUID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelRootGo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Actor.ActorObjectData obj = (global::NS_Actor.ActorObjectData)o;
			global::UnityEngine.GameObject ret = obj.ModelRootGo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelRootGo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ModelRootGo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Actor.ActorObjectData obj = (global::NS_Actor.ActorObjectData)o;
			// A value that is not a GameObject is rejected before the field is assigned.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.ModelRootGo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelRootGo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Actor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Actor.ActorObjectData obj = (global::NS_Actor.ActorObjectData)o;
			global::NS_Actor.IActor ret = obj.Actor;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Actor on a nil value");
		}
	}
}
