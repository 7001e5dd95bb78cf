/*
 * Binds Collision into a tolua LuaState as a plain class with object as its base, exposing New,
 * __tostring and four read-only properties. No __eq is registered, unlike the Collider wraps. Each
 * getter reads the Collision from slot 1, fetches one property and pushes it. Any failure is
 * passed to toluaL_exception along with a message naming that property.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Collision to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_CollisionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Collision), typeof(object), null);
		L.RegFunction("New", _CreateUnityEngine_Collision);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Every property has a null setter, so Lua can read these properties but not assign them.
		L.RegVar("collider", get_collider, null);
		L.RegVar("gameObject", get_gameObject, null);
		L.RegVar("transform", get_transform, null);
		L.RegVar("relativeVelocity", get_relativeVelocity, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Collision(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only New() with no arguments is accepted; any argument makes it throw.
			if (count == 0)
			{
				global::UnityEngine.Collision obj = new global::UnityEngine.Collision();
				// The new Collision is pushed with PushObject, while the Unity component wraps
				// push through Push.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Collision.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_collider(IntPtr L)
	{
		object o = null;

		try
		{
			// o is declared outside the try so the catch can report what slot 1 held when the cast
			// or the read fails.
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Collision obj = (global::UnityEngine.Collision)o;
			global::UnityEngine.Collider ret = obj.collider;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collider on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gameObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Collision obj = (global::UnityEngine.Collision)o;
			global::UnityEngine.GameObject ret = obj.gameObject;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_transform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Collision obj = (global::UnityEngine.Collision)o;
			global::UnityEngine.Transform ret = obj.transform;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index transform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_relativeVelocity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Collision obj = (global::UnityEngine.Collision)o;
			// relativeVelocity is a Vector3 and is pushed through the Vector3 overload of Push.
			global::UnityEngine.Vector3 ret = obj.relativeVelocity;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index relativeVelocity on a nil value");
		}
	}
}
