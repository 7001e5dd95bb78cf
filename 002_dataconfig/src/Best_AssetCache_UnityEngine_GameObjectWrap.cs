/// <summary>
/// Exposes the generic asset cache, closed over GameObject, to Lua as the class
/// "GameObjectAssetCache". Register must run on a LuaState to build the class table, binding each
/// Lua-visible name to one of the static callbacks below. Every callback reads its arguments from
/// the Lua stack by position, with slot 1 holding the cache instance for instance methods. It then
/// forwards the call to the C# object, pushes any result and returns how many values it pushed.
/// Overloads are chosen by argument count, and any C# exception is turned into a Lua error instead
/// of escaping into native code.
/// </summary>
public class Best_AssetCache_UnityEngine_GameObjectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered until EndClass goes into this class table, so each RegFunction and
		// RegVar call must stay between BeginClass and EndClass; System.Object is given as the
		// base type.
		L.BeginClass(typeof(Best.AssetCache<UnityEngine.GameObject>), typeof(System.Object), "GameObjectAssetCache");
		L.RegFunction("AddOnCacheClearCB", AddOnCacheClearCB);
		L.RegFunction("ResetcacheStrategy", ResetcacheStrategy);
		L.RegFunction("GetSync", GetSync);
		L.RegFunction("GetAsync", GetAsync);
		L.RegFunction("Return", Return);
		L.RegFunction("Release", Release);
		L.RegFunction("DebugLog", DebugLog);
		L.RegFunction("GetClientRefBucket", GetClientRefBucket);
		L.RegFunction("ReleaseUnuseAsset", ReleaseUnuseAsset);
		L.RegFunction("LogAllAsset", LogAllAsset);
		L.RegFunction("OpenTestMode", OpenTestMode);
		// Lua calls GameObjectAssetCache.New(...) to construct an instance; the dispatcher picks
		// the constructor overload from the argument count.
		L.RegFunction("New", _CreateBest_AssetCache_UnityEngine_GameObject);
		// Maps the __tostring metamethod to the shared ToLua formatter, so tostring(cache) in Lua
		// gives a readable value.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The setter slot is null, so Tag is read-only from Lua and only get_Tag is wired.
		L.RegVar("Tag", get_Tag, null);
		// EnableDebug gets both a getter and a setter, so Lua can read and assign it.
		L.RegVar("EnableDebug", get_EnableDebug, set_EnableDebug);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, so it can be handed to Lua under
	/// ahead-of-time compilation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBest_AssetCache_UnityEngine_GameObject(System.IntPtr L)
	{
		try
		{
			// The constructor takes no self slot, so the stack count equals the argument count.
			// For example, New("ui", strategy, true) gives 3 and takes the first branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				IEliminateCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> arg1 = (IEliminateCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)LuaInterface.ToLua.CheckObject<IEliminateCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>>(L, 2);
				System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				Best.AssetCache<UnityEngine.GameObject> obj = new Best.AssetCache<UnityEngine.GameObject>(arg0,arg1,arg2);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				IEliminateCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> arg1 = (IEliminateCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)LuaInterface.ToLua.CheckObject<IEliminateCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>>(L, 2);
				System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				// The fourth argument, a GatherInstancePool, is the only difference from the
				// three-argument overload.
				Best_Pool.GatherInstancePool<UnityEngine.GameObject> arg3 = (Best_Pool.GatherInstancePool<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject<Best_Pool.GatherInstancePool<UnityEngine.GameObject>>(L, 4);
				Best.AssetCache<UnityEngine.GameObject> obj = new Best.AssetCache<UnityEngine.GameObject>(arg0,arg1,arg2,arg3);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 5)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				IEliminateCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> arg1 = (IEliminateCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)LuaInterface.ToLua.CheckObject<IEliminateCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>>(L, 2);
				System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				Best_Pool.GatherInstancePool<UnityEngine.GameObject> arg3 = (Best_Pool.GatherInstancePool<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject<Best_Pool.GatherInstancePool<UnityEngine.GameObject>>(L, 4);
				// luaL_checknumber returns a double and the cast drops any fractional part, so
				// 10.9 becomes 10.
				System.UInt32 arg4 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				Best.AssetCache<UnityEngine.GameObject> obj = new Best.AssetCache<UnityEngine.GameObject>(arg0,arg1,arg2,arg3,arg4);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			// Any other count, such as 2 or 6, raises a Lua error naming the constructor rather
			// than returning nil.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Best.AssetCache<UnityEngine.GameObject>.New");
		}
		catch (System.Exception e)
		{
			// Failed type checks and exceptions from the constructor end up here and are raised in
			// Lua as errors.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddOnCacheClearCB(System.IntPtr L)
	{
		try
		{
			// The expected count includes the instance in slot 1, so 2 means cache plus one
			// callback.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Best.AssetCache<UnityEngine.GameObject> obj = (Best.AssetCache<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>>(L, 1);
			// CheckDelegate turns the Lua function in slot 2 into a System.Action, which the cache
			// can invoke later.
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
			Best.AssetCache<UnityEngine.GameObject> obj = (Best.AssetCache<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>>(L, 1);
			// The new strategy has the same interface type as the constructor's second argument.
			IEliminateCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> arg0 = (IEliminateCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>)LuaInterface.ToLua.CheckObject<IEliminateCache<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>>(L, 2);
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
			// Two slots here are the cache and the string key.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Best.AssetCache<UnityEngine.GameObject> obj = (Best.AssetCache<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.GameObject o = obj.GetSync(arg0);
			// The loaded GameObject is pushed as one return value; ToLua's PushSealed handles a
			// null result.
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
			// The three slots are the cache, the key and the completion callback. Nothing is
			// pushed back, so Lua sees no return value and gets the object only through the
			// callback.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Best.AssetCache<UnityEngine.GameObject> obj = (Best.AssetCache<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.Action<UnityEngine.GameObject> arg1 = (System.Action<UnityEngine.GameObject>)LuaInterface.ToLua.CheckDelegate<System.Action<UnityEngine.GameObject>>(L, 3);
			obj.GetAsync(arg0,arg1);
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
			// The count includes self. A count of 2 means key only, and a count of 3 means key
			// plus the GameObject being handed back.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Best.AssetCache<UnityEngine.GameObject> obj = (Best.AssetCache<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.Boolean o = obj.Return(arg0);
				// The bool from the cache is passed straight back to Lua as the single result.
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Best.AssetCache<UnityEngine.GameObject> obj = (Best.AssetCache<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// This uses the type-argument form of CheckObject, so a Lua value that is not a
				// GameObject fails here and raises a Lua error.
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
				System.Boolean o = obj.Return(arg0,arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			// Any other count, such as 1 or 4, raises a Lua error naming Return.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Best.AssetCache<UnityEngine.GameObject>.Return");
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
			// Only the instance is expected; extra or missing arguments fail the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Best.AssetCache<UnityEngine.GameObject> obj = (Best.AssetCache<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>>(L, 1);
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
			Best.AssetCache<UnityEngine.GameObject> obj = (Best.AssetCache<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>>(L, 1);
			// The flag in slot 2 must be a Lua boolean, or luaL_checkboolean raises an error.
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
			Best.AssetCache<UnityEngine.GameObject> obj = (Best.AssetCache<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>>(L, 1);
			System.Collections.Generic.Dictionary<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket> o = obj.GetClientRefBucket();
			// The dictionary of keys to buckets is pushed as a userdata of its generic type, not
			// turned into a Lua table.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<System.String, Best.AssetCache<UnityEngine.GameObject>.Bucket>>(L, o);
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
			// Takes only the instance and pushes nothing back.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Best.AssetCache<UnityEngine.GameObject> obj = (Best.AssetCache<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>>(L, 1);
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
			Best.AssetCache<UnityEngine.GameObject> obj = (Best.AssetCache<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>>(L, 1);
			// The string in slot 2 is passed to LogAllAsset as its only argument.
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
			// Takes only the instance; nothing is returned to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Best.AssetCache<UnityEngine.GameObject> obj = (Best.AssetCache<UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject<Best.AssetCache<UnityEngine.GameObject>>(L, 1);
			obj.OpenTestMode();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Tag(System.IntPtr L)
	{
		// Declared outside the try so the catch block can pass it to toluaL_exception, which uses
		// it to tell a nil receiver apart from other failures.
		object o = null;

		try
		{
			// Property accessors use ToObject rather than CheckObject, so a missing or wrong
			// receiver is caught as a cast or null-reference exception below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject> obj = (Best.AssetCache<UnityEngine.GameObject>)o;
			System.String ret = obj.Tag;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// When the receiver is nil, Lua gets the "attempt to index Tag on a nil value" message
			// instead of the raw exception text.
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
			Best.AssetCache<UnityEngine.GameObject> obj = (Best.AssetCache<UnityEngine.GameObject>)o;
			// The getter pushes the current flag as a Lua boolean, one value.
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
			// The receiver is slot 1 and the assigned value is slot 2, the order ToLua uses for
			// property setters.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.GameObject> obj = (Best.AssetCache<UnityEngine.GameObject>)o;
			// Assigning a non-boolean from Lua fails here and is reported through the catch block.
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
