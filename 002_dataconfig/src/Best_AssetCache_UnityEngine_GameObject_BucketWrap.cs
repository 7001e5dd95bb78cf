/*
 * Exposes the nested Bucket type of Best.AssetCache<UnityEngine.GameObject> to Lua under the name
 * GameObjectCacheEntry, using the LuaInterface binding API. Register must be called with a
 * LuaState to install the class; it maps each Lua name to one of the static callbacks below.
 * Methods go through RegFunction, and fields go through getter/setter pairs registered with
 * RegVar. Each callback reads its arguments from the Lua stack, with the bucket itself at index 1,
 * forwards to the bucket member, pushes any result and returns how many values it left for Lua.
 * Every callback catches exceptions and hands them to toluaL_exception, so they become Lua errors
 * instead of escaping into native code.
 */
using System;
using LuaInterface;
public class Best_AssetCache_UnityEngine_GameObject_BucketWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table and the EndClass call at the end closes it, so every
		// RegFunction and RegVar call must sit between the two. The second argument makes
		// System.Object the base type, and the third is the name Lua scripts see.
		L.BeginClass(typeof(Best.AssetCache<UnityEngine.GameObject>.Bucket), typeof(System.Object), "GameObjectCacheEntry");
		L.RegFunction("GetAsset", new LuaCSFunction(GetAsset));
		L.RegFunction("RecoverObj", new LuaCSFunction(RecoverObj));
		L.RegFunction("Invoke", new LuaCSFunction(Invoke));
		L.RegFunction("Destroy", new LuaCSFunction(Destroy));
		// Lua's New maps to the constructor callback below, which accepts only a call with no
		// arguments.
		L.RegFunction("New", new LuaCSFunction(_CreateBest_AssetCache_UnityEngine_GameObject_Bucket));
		// __tostring lets tostring() on a bucket go through the shared ToLua string conversion.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so Lua reads of these fields and assignments to
		// them reach the bucket's members.
		L.RegVar("AsyncLoading", new LuaCSFunction(get_AsyncLoading), new LuaCSFunction(set_AsyncLoading));
		L.RegVar("Path", new LuaCSFunction(get_Path), new LuaCSFunction(set_Path));
		L.RegVar("RefCount", new LuaCSFunction(get_RefCount), new LuaCSFunction(set_RefCount));
		L.RegVar("ResUID", new LuaCSFunction(get_ResUID), new LuaCSFunction(set_ResUID));
		L.RegVar("Asset", new LuaCSFunction(get_Asset), new LuaCSFunction(set_Asset));
		L.RegVar("OnLoadeds", new LuaCSFunction(get_OnLoadeds), new LuaCSFunction(set_OnLoadeds));
		L.RegVar("Pool", new LuaCSFunction(get_Pool), new LuaCSFunction(set_Pool));
		L.RegVar("Cache", new LuaCSFunction(get_Cache), new LuaCSFunction(set_Cache));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native Lua code can call into, as with
	/// every LuaCSFunction in this class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBest_AssetCache_UnityEngine_GameObject_Bucket(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values Lua passed, so a New call with no arguments
			// yields 0.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Best.AssetCache<UnityEngine.GameObject>.Bucket obj = new Best.AssetCache<UnityEngine.GameObject>.Bucket();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument, even nil, makes the count non-zero and ends here with a Lua error
				// instead of building a bucket.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Best.AssetCache<UnityEngine.GameObject>.Bucket.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAsset(IntPtr L)
	{
		try
		{
			// GetAsset takes only the bucket itself (the self of a colon call), so exactly one
			// stack value is required.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that the value is this bucket type and raises a Lua error
			// otherwise.
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>.Bucket>(L, 1);
			UnityEngine.GameObject o = obj.GetAsset();
			ToLua.PushSealed(L, o);
			// Returning 1 tells Lua that the GameObject just pushed is the single result.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecoverObj(IntPtr L)
	{
		try
		{
			// Two values are required: the bucket at index 1 and the GameObject handed back at
			// index 2.
			ToLua.CheckArgsCount(L, 2);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>.Bucket>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.RecoverObj(arg0);
			// Returns 0 because RecoverObj leaves nothing on the stack for Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Invoke(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>.Bucket>(L, 1);
			obj.Invoke();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Destroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>.Bucket>(L, 1);
			obj.Destroy();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AsyncLoading(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception, which uses
		// it together with the message to report indexing a nil value.
		object o = null;

		try
		{
			// Unlike the method wrappers, the getters read the object with ToObject and no type
			// check. A value of another type fails at the cast and lands in the catch below.
			o = ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)o;
			bool ret = obj.AsyncLoading;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AsyncLoading on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Path(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)o;
			string ret = obj.Path;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Path on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RefCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)o;
			int ret = obj.RefCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RefCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ResUID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)o;
			uint ret = obj.ResUID;
			// The uint is pushed as a Lua number, so its whole range, up to 4294967295, stays
			// exact.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResUID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Asset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)o;
			UnityEngine.GameObject ret = obj.Asset;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Asset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnLoadeds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)o;
			System.Collections.Generic.List<System.Action<UnityEngine.GameObject>> ret = obj.OnLoadeds;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnLoadeds on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Pool(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)o;
			Best_Pool.InstancePool<UnityEngine.GameObject> ret = obj.Pool;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Pool on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Cache(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)o;
			Best.AssetCache<UnityEngine.GameObject> ret = obj.Cache;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Cache on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AsyncLoading(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)o;
			// luaL_checkboolean reads the second stack value, which is the right-hand side of the
			// Lua assignment.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AsyncLoading = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AsyncLoading on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Path(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)o;
			// CheckString reads the assigned value at index 2 as the new path.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Path = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Path on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RefCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)o;
			// The Lua number is converted by a C# cast, which drops the fraction toward zero:
			// assigning 2.9 stores 2, and -1.5 stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RefCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RefCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ResUID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)o;
			// The same truncation applies here, but into a uint: assigning 7.8 stores 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ResUID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResUID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Asset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)o;
			// CheckObject with the explicit type raises a Lua error if the assigned value is not a
			// GameObject.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.Asset = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Asset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnLoadeds(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)o;
			// The assigned value is checked against the List type in the same way before it
			// replaces the bucket's callback list.
			System.Collections.Generic.List<System.Action<UnityEngine.GameObject>> arg0 = (System.Collections.Generic.List<System.Action<UnityEngine.GameObject>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Action<UnityEngine.GameObject>>));
			obj.OnLoadeds = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnLoadeds on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Pool(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)o;
			// The assigned pool is type-checked against InstancePool<GameObject> before it is
			// stored.
			Best_Pool.InstancePool<UnityEngine.GameObject> arg0 = (Best_Pool.InstancePool<UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(Best_Pool.InstancePool<UnityEngine.GameObject>));
			obj.Pool = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Pool on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Cache(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject>.Bucket obj = (Best.AssetCache<UnityEngine.GameObject>.Bucket)o;
			// Cache is checked with the generic CheckObject, as the bucket arguments are, instead
			// of the Type-argument form the other object setters use.
			Best.AssetCache<UnityEngine.GameObject> arg0 = (Best.AssetCache<UnityEngine.GameObject>)ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>>(L, 2);
			obj.Cache = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Cache on a nil value");
		}
	}
}
