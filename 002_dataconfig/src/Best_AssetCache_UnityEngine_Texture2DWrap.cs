/// <summary>
/// Exposes the texture cache Best.AssetCache&lt;UnityEngine.Texture2D&gt; to Lua through ToLua.
/// Register builds a Lua class table named AssetCache_UnityEngine_Texture2D whose entries point at
/// the static callbacks below. Each callback receives the raw Lua state, reads its arguments from
/// the Lua stack, calls the matching C# member, pushes any result back and returns how many values
/// it pushed. Methods called with colon syntax find the cache at stack index 1 and their arguments
/// from index 2 on, while New reads its arguments from index 1. Exceptions are caught in every
/// callback and handed to toluaL_exception rather than propagating out of the callback.
/// </summary>
public class Best_AssetCache_UnityEngine_Texture2DWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class table that every following RegFunction and RegVar call writes
		// into, so all registrations must sit between it and EndClass.
		L.BeginClass(typeof(Best.AssetCache<UnityEngine.Texture2D>), typeof(System.Object), "AssetCache_UnityEngine_Texture2D");
		L.RegFunction("AddOnCacheClearCB", new LuaInterface.LuaCSFunction(AddOnCacheClearCB));
		L.RegFunction("ResetcacheStrategy", new LuaInterface.LuaCSFunction(ResetcacheStrategy));
		L.RegFunction("GetSync", new LuaInterface.LuaCSFunction(GetSync));
		L.RegFunction("GetAsync", new LuaInterface.LuaCSFunction(GetAsync));
		L.RegFunction("Return", new LuaInterface.LuaCSFunction(Return));
		L.RegFunction("Release", new LuaInterface.LuaCSFunction(Release));
		L.RegFunction("DebugLog", new LuaInterface.LuaCSFunction(DebugLog));
		L.RegFunction("GetClientRefBucket", new LuaInterface.LuaCSFunction(GetClientRefBucket));
		L.RegFunction("ReleaseUnuseAsset", new LuaInterface.LuaCSFunction(ReleaseUnuseAsset));
		L.RegFunction("LogAllAsset", new LuaInterface.LuaCSFunction(LogAllAsset));
		L.RegFunction("OpenTestMode", new LuaInterface.LuaCSFunction(OpenTestMode));
		// New is bound to the constructor wrapper and is called with a dot, so no self value
		// occupies the stack when it runs.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateBest_AssetCache_UnityEngine_Texture2D));
		// __tostring lets Lua's tostring on a cache userdata go through ToLua's generic
		// op_ToString helper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Tag is registered with a null setter, so Lua can read it but has no setter to assign
		// through; EnableDebug gets both a getter and a setter.
		L.RegVar("Tag", new LuaInterface.LuaCSFunction(get_Tag), null);
		L.RegVar("EnableDebug", new LuaInterface.LuaCSFunction(get_EnableDebug), new LuaInterface.LuaCSFunction(set_EnableDebug));
		L.EndClass();
	}

	/// <summary>
	/// Chooses a constructor overload only by the number of stack values, 3, 4 or 5, and fills in
	/// the trailing arguments Lua left out. For example, New(name, strategy, true) builds the cache
	/// with a null pool and 0u, and New(name, strategy, true, pool) keeps the pool but still passes
	/// 0u.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBest_AssetCache_UnityEngine_Texture2D(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count because, on entry to a C function, the stack
			// holds exactly the arguments Lua passed.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				IEliminateCache<string, Best.AssetCache<UnityEngine.Texture2D>.Bucket> arg1 = (IEliminateCache<string, Best.AssetCache<UnityEngine.Texture2D>.Bucket>)LuaInterface.ToLua.CheckObject<IEliminateCache<string, Best.AssetCache<UnityEngine.Texture2D>.Bucket>>(L, 2);
				System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				Best.AssetCache<UnityEngine.Texture2D> obj = new Best.AssetCache<UnityEngine.Texture2D>(arg0, arg1, arg2, null, 0u);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				IEliminateCache<string, Best.AssetCache<UnityEngine.Texture2D>.Bucket> arg1 = (IEliminateCache<string, Best.AssetCache<UnityEngine.Texture2D>.Bucket>)LuaInterface.ToLua.CheckObject<IEliminateCache<string, Best.AssetCache<UnityEngine.Texture2D>.Bucket>>(L, 2);
				System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				Best_Pool.GatherInstancePool<UnityEngine.Texture2D> arg3 = (Best_Pool.GatherInstancePool<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckObject<Best_Pool.GatherInstancePool<UnityEngine.Texture2D>>(L, 4);
				Best.AssetCache<UnityEngine.Texture2D> obj = new Best.AssetCache<UnityEngine.Texture2D>(arg0, arg1, arg2, arg3, 0u);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 5)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				IEliminateCache<string, Best.AssetCache<UnityEngine.Texture2D>.Bucket> arg1 = (IEliminateCache<string, Best.AssetCache<UnityEngine.Texture2D>.Bucket>)LuaInterface.ToLua.CheckObject<IEliminateCache<string, Best.AssetCache<UnityEngine.Texture2D>.Bucket>>(L, 2);
				System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				Best_Pool.GatherInstancePool<UnityEngine.Texture2D> arg3 = (Best_Pool.GatherInstancePool<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckObject<Best_Pool.GatherInstancePool<UnityEngine.Texture2D>>(L, 4);
				// luaL_checknumber returns a Lua number as a double and the cast drops any
				// fraction, so passing 7.9 gives 7u.
				System.UInt32 arg4 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				Best.AssetCache<UnityEngine.Texture2D> obj = new Best.AssetCache<UnityEngine.Texture2D>(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any other count, such as 2 or 6 values, raises a Lua error that names this
				// constructor.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Best.AssetCache<UnityEngine.Texture2D>.New");
			}
		}
		catch (System.Exception e)
		{
			// The value from toluaL_exception is returned directly as the callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddOnCacheClearCB(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount counts the cache itself, so cache:AddOnCacheClearCB(fn) must pass
			// exactly one parameter.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Best.AssetCache<UnityEngine.Texture2D> obj = (Best.AssetCache<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.Texture2D>>(L, 1);
			// CheckDelegate wraps the value at index 2 as a System.Action, which is what the
			// cache's AddOnCacheClearCB accepts.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.AddOnCacheClearCB(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetcacheStrategy(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Best.AssetCache<UnityEngine.Texture2D> obj = (Best.AssetCache<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.Texture2D>>(L, 1);
			// The replacement strategy must have the same interface type that the constructor
			// takes as its second argument.
			IEliminateCache<string, Best.AssetCache<UnityEngine.Texture2D>.Bucket> arg0 = (IEliminateCache<string, Best.AssetCache<UnityEngine.Texture2D>.Bucket>)LuaInterface.ToLua.CheckObject<IEliminateCache<string, Best.AssetCache<UnityEngine.Texture2D>.Bucket>>(L, 2);
			obj.ResetcacheStrategy(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetSync(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Best.AssetCache<UnityEngine.Texture2D> obj = (Best.AssetCache<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.Texture2D>>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Texture2D o = obj.GetSync(arg0);
			// PushSealed pushes the returned texture, and returning 1 makes it the only value the
			// Lua call produces.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAsync(System.IntPtr L)
	{
		try
		{
			// Three stack values are required: the cache, the asset name and the callback.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Best.AssetCache<UnityEngine.Texture2D> obj = (Best.AssetCache<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.Texture2D>>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// Nothing is returned to Lua here; GetAsync receives the Lua function at index 3
			// wrapped as Action<Texture2D>, the delegate type it takes for delivering a texture.
			System.Action<UnityEngine.Texture2D> arg1 = (System.Action<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.Texture2D>>(L, 3);
			obj.GetAsync(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Return(System.IntPtr L)
	{
		try
		{
			// Return has two overloads picked by stack size: cache:Return(name) with 2 values, or
			// cache:Return(name, texture) with 3; both push the boolean result.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Best.AssetCache<UnityEngine.Texture2D> obj = (Best.AssetCache<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.Texture2D>>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Boolean o = obj.Return(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Best.AssetCache<UnityEngine.Texture2D> obj = (Best.AssetCache<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.Texture2D>>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// CheckObject with typeof(Texture2D) checks the third value against the texture
				// type before the cast.
				UnityEngine.Texture2D arg1 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.Texture2D));
				System.Boolean o = obj.Return(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Calling Return with only the cache, or with more than two parameters, raises a
				// Lua error naming this method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Best.AssetCache<UnityEngine.Texture2D>.Return");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Release(System.IntPtr L)
	{
		try
		{
			// Only the cache itself is on the stack, so cache:Release() takes no parameters and
			// returns nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Best.AssetCache<UnityEngine.Texture2D> obj = (Best.AssetCache<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.Texture2D>>(L, 1);
			obj.Release();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DebugLog(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Best.AssetCache<UnityEngine.Texture2D> obj = (Best.AssetCache<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.Texture2D>>(L, 1);
			// The flag at index 2 is read with luaL_checkboolean, so it has to be a Lua boolean
			// value.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.DebugLog(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetClientRefBucket(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Best.AssetCache<UnityEngine.Texture2D> obj = (Best.AssetCache<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.Texture2D>>(L, 1);
			System.Collections.Generic.Dictionary<string, Best.AssetCache<UnityEngine.Texture2D>.Bucket> o = obj.GetClientRefBucket();
			// The bucket dictionary, keyed by string, is pushed with PushSealed as a single C#
			// object value, not converted to a Lua table.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReleaseUnuseAsset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Best.AssetCache<UnityEngine.Texture2D> obj = (Best.AssetCache<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.Texture2D>>(L, 1);
			// No value is pushed, so the Lua call returns nothing.
			obj.ReleaseUnuseAsset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LogAllAsset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Best.AssetCache<UnityEngine.Texture2D> obj = (Best.AssetCache<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.Texture2D>>(L, 1);
			// The string at index 2 is passed to LogAllAsset unchanged.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.LogAllAsset(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OpenTestMode(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Best.AssetCache<UnityEngine.Texture2D> obj = (Best.AssetCache<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.Texture2D>>(L, 1);
			// Like Release, this takes only the cache and pushes no result.
			obj.OpenTestMode();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getters use ToObject instead of CheckObject. If self is nil, the cast yields null
	/// and reading Tag throws, so the catch reports it with the nil-index message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Tag(System.IntPtr L)
	{
		// Declared before the try so the catch can pass the object, possibly null, to
		// toluaL_exception along with the message.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.Texture2D> obj = (Best.AssetCache<UnityEngine.Texture2D>)o;
			System.String ret = obj.Tag;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Tag on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EnableDebug(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.Texture2D> obj = (Best.AssetCache<UnityEngine.Texture2D>)o;
			// The flag is pushed as a Lua boolean, and 1 is returned for that single value.
			System.Boolean ret = obj.EnableDebug;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableDebug on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_EnableDebug(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.Texture2D> obj = (Best.AssetCache<UnityEngine.Texture2D>)o;
			// ToLua calls this setter for cache.EnableDebug = value, so self is at index 1 and the
			// new boolean at index 2.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.EnableDebug = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableDebug on a nil value");
		}
	}
}
